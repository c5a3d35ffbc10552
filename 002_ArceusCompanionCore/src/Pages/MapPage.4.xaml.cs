using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Extensions;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MapPage : MvxContentPage<MapViewModel>
    {
        // Template for search results
        private DataTemplate CreateSearchResultTemplate()
		{
            // The factory runs once per realized row, so each row gets its own grid, gesture
            // recognizer and labels.
            return new DataTemplate(() =>
            {
                Grid SearchResultGrid = new Grid()
                {
                    Margin = new Thickness(8),
                    RowSpacing = 0,
                    ColumnSpacing = 12,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                    }
                };

                TapGestureRecognizer tapGesture = new TapGestureRecognizer();
                // The command lives on the page's view model, not on the row's item, so the
                // binding sources the grid and reads its inherited BindingContext, which is the
                // MapViewModel only if this template's row context is resolved against the page; a
                // plain "SelectSearchResultCommand" path would look it up on the result item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectSearchResultCommand", source: SearchResultGrid));
                // "." passes the whole result item bound to this row as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                SearchResultGrid.GestureRecognizers.Add(tapGesture);

                EmbeddedResourceImage typeImage = new EmbeddedResourceImage()
                {
                    ResolveImageType = true,
                    WidthRequest = 32,
                    HeightRequest = 32,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(typeImage, 0);
                Grid.SetColumn(typeImage, 0);
                // Spanning both rows centres the 32x32 icon beside the name and description pair.
                Grid.SetRowSpan(typeImage, 2);
                // The converter is looked up from application resources when the row is built; if
                // the key is missing the cast yields null and the path is bound unconverted.
                typeImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, new Binding(".", converter: Application.Current.Resources["MapEntryToEmbeddedResourceTypePathConverter"] as IValueConverter));
                SearchResultGrid.Children.Add(typeImage);

                Label nameLabel = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    FontAttributes = FontAttributes.Bold,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
                SearchResultGrid.Children.Add(nameLabel);

                Label descriptionLabel = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                Grid.SetRow(descriptionLabel, 1);
                Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                // A dynamic resource lets the grey text colour follow later theme changes.
                descriptionLabel.SetDynamicResource(Label.TextColorProperty, "LightTextColor");
                SearchResultGrid.Children.Add(descriptionLabel);

                return SearchResultGrid;
            });
        }
	}
}
