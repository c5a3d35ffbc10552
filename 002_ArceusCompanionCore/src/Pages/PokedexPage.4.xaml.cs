using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using FFImageLoading.Forms;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, 
                                     WrapInNavigationPage = true,
                                     Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
        /// <summary>
        /// Builds the card shown for each catalogue entry; the template's binding context is one
        /// entry, so paths like "Number" and "Maps" resolve against that entry.
        /// </summary>
        private DataTemplate CreatePokemonEntryTemplate()
        {
            // Page resources win over application resources; a key missing from both makes the
            // application lookup throw, so both converter keys must exist somewhere.
            object FindResource(string key) =>
                Resources != null && Resources.TryGetValue(key, out var value)
                    ? value
                    : Application.Current.Resources[key];

            // The factory runs once per realized card, so every control and gesture recognizer
            // here is new per card and never shared between entries.
            return new DataTemplate(() =>
            {
                var frame = new Frame
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(8),
                    Padding = new Thickness(10),
                    CornerRadius = 5f
                };
                // The whole entry is passed to the converter together with "324" as its parameter,
                // so the card width comes from that converter rather than from a fixed value.
                frame.SetBinding(VisualElement.WidthRequestProperty,
                    new Binding(".",
                        converter: (IValueConverter)FindResource("FlowColumnWidthConverter"),
                        converterParameter: "324"));
                frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkerBackgroundColor");

                var grid = new Grid
                {
                    VerticalOptions = LayoutOptions.Start
                };
                // Four auto-height rows: name, types, flag and maps in the right column, while the
                // left column holds the number above the icon.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The left column is fixed at 40 wide and holds the number and the icon; the right
                // column takes the remaining width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var companionIcon = new CachedImage
                {
                    Source = "DexCompanionIcon.png",
                    WidthRequest = 46,
                    HeightRequest = 46,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start
                };
                // Spans the first three rows on the right, aligned to the end, so it sits beside
                // the name, types and flag without taking a row of its own.
                Grid.SetRow(companionIcon, 0);
                Grid.SetColumn(companionIcon, 1);
                Grid.SetRowSpan(companionIcon, 3);
                // Visibility and the command bind to the page's view model, not to the entry,
                // because the card's own binding context is the entry.
                companionIcon.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("ViewModel.ShowDexCompanionButton", source: this));
                var companionTap = new TapGestureRecognizer();
                companionTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("ViewModel.ShowInDexCompanionCommand", source: this));
                // "." passes the tapped entry itself as the command parameter.
                companionTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                companionIcon.GestureRecognizers.Add(companionTap);
                grid.Children.Add(companionIcon);

                var numberLabel = new Label
                {
                    FontSize = 11,
                    LineBreakMode = LineBreakMode.NoWrap,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(4, 0)
                };
                Grid.SetRow(numberLabel, 0);
                Grid.SetColumn(numberLabel, 0);
                // D3 pads to at least three digits, so 7 shows as "#007" and 152 as "#152"; values
                // above 999 show in full.
                numberLabel.SetBinding(Label.TextProperty, new Binding("Number", stringFormat: "#{0:D3}"));
                grid.Children.Add(numberLabel);

                var iconImage = new EmbeddedResourceImage
                {
                    ResolveImageType = true,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(4, 0)
                };
                Grid.SetRow(iconImage, 1);
                Grid.SetColumn(iconImage, 0);
                // Starts in row 1 under the number and spans the next three rows, which keeps the
                // left column level with the right column's rows.
                Grid.SetRowSpan(iconImage, 3);
                iconImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, new Binding("Icon"));
                grid.Children.Add(iconImage);

                var nameLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                grid.Children.Add(nameLabel);

                var typesStack = new ItemsStack();
                Grid.SetRow(typesStack, 1);
                Grid.SetColumn(typesStack, 1);
                typesStack.SetBinding(ItemsStack.ItemsSourceProperty, new Binding("Types"));
                typesStack.SetValue(StackLayout.SpacingProperty, 4d);
                typesStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                typesStack.SetValue(ItemsStack.ItemTemplateProperty, CreateTypeTemplate());
                grid.Children.Add(typesStack);

                var flagView = new FlagView
                {
                    Margin = new Thickness(0, 4),
                    NoneImageSource = "Flag_None.png",
                    SeenImageSource = "Flag_Seen.png",
                    CapturedImageSource = "Flag_Catched.png",
                    ShinyCapturedImageSource = "Flag_ShinyCatched.png"
                };
                Grid.SetRow(flagView, 2);
                Grid.SetColumn(flagView, 1);
                // Padding goes through the bindable property because it is not part of the object
                // initializer above.
                flagView.SetValue(Layout.PaddingProperty, new Thickness(4, 0));
                flagView.SetBinding(FlagView.FlagProperty, new Binding("Flag"));
                flagView.SetDynamicResource(FlagView.NoneColorProperty, "DefaultTextColor");
                flagView.SetDynamicResource(FlagView.SmallColorProperty, "DegradationColor");
                flagView.SetDynamicResource(FlagView.MediumColorProperty, "BoostColor");
                flagView.SetDynamicResource(FlagView.LargeColorProperty, "FillerColor");
                grid.Children.Add(flagView);

                var mapsStack = new ItemsStack();
                Grid.SetRow(mapsStack, 3);
                Grid.SetColumn(mapsStack, 1);
                mapsStack.SetBinding(ItemsStack.ItemsSourceProperty, new Binding("Maps"));
                // The maps row is hidden through the converter when the bound Maps value counts as
                // empty; an auto-height row then collapses.
                mapsStack.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Maps", converter: (IValueConverter)FindResource("EmptyToVisibilityConverter")));
                mapsStack.SetValue(StackLayout.SpacingProperty, 8d);
                mapsStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                mapsStack.SetValue(ItemsStack.ItemTemplateProperty, CreateMapTemplate());
                grid.Children.Add(mapsStack);

                frame.Content = grid;
                return frame;
            });
        }
    }
}
