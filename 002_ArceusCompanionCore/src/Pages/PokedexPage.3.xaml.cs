using System;

using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;

using FFImageLoading.Forms;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
        public PokedexPage()
        {
            // Must run first: DataListView, AdMobView and AdMobGrid come from the XAML.
            InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                try
                {
                    // Insets are read once, here; the spacer keeps this height even if the insets
                    // change later. If anything in this block throws, the list keeps no header and
                    // the page still builds.
                    Thickness deviceMargins = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<Xamarin.Forms.PlatformConfiguration.iOS>());
                    DataListView.HeaderTemplate = new DataTemplate(() =>
                    {
                        return new Grid()
                        {
                            HeightRequest = deviceMargins.Bottom,
                            BackgroundColor = Color.Transparent
                        };
                    });
                }
                catch (Exception)
                {

                }
            }

            // Runs once per row. Binding paths below are relative to each list item, which must
            // expose Pokemon and TypeTwo.
            DataListView.FlowColumnTemplate = new DataTemplate(() =>
            {
                Grid PokemonListRowGrid = new Grid
                {
                    BackgroundColor = Colors.DexListAccent,
                    Margin = new Thickness(0, 0, 0, 7),
                    ColumnSpacing = 0
                };

                Label idLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = 10,
                    WidthRequest = 35,
                    TextColor = Colors.DexTextAccent,
                    FontFamily = "Pokemon GB"
                };

                idLabel.SetBinding(Label.TextProperty, "Pokemon.PaddedId");
                Grid.SetColumn(idLabel, 0);
                PokemonListRowGrid.Children.Add(idLabel);

                CachedImage IconCached = new CachedImage();
                Grid.SetColumn(IconCached, 1);
                IconCached.HeightRequest = 70;
                IconCached.WidthRequest = 70;
                IconCached.HorizontalOptions = LayoutOptions.Start;
                PokemonListRowGrid.Children.Add(IconCached);
                // Row height matches the 70-unit icon.
                PokemonListRowGrid.HeightRequest = 70;

                Grid infoGrid = new Grid
                {
                    BackgroundColor = Color.Transparent,
                    WidthRequest = 120
                };

                // The -5 left margin and 5 left padding cancel for the text, but the label's
                // background reaches 5 units further left.
                Label nameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    BackgroundColor = Colors.DexTextAccent,
                    TextColor = Colors.DexTextAccent,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontFamily = "Product Sans",
                    Margin = new Thickness(-5, 0, 0, 0),
                    Padding = new Thickness(5, 0, 0, 0)
                };

                nameLabel.SetBinding(Label.TextProperty, "Pokemon.Name");

                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 0);
                Grid.SetColumnSpan(nameLabel, 1);
                infoGrid.Children.Add(nameLabel);

                Grid typeGrid = new Grid
                {
                    BackgroundColor = Colors.DexListAccent,
                    Margin = new Thickness(0, 5, 0, 0),
                    ColumnSpacing = 0
                };

                Label type1 = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 6,
                    WidthRequest = 40,
                    TextColor = Colors.DexTextAccent,
                    FontFamily = "Pokemon GB"
                };

                type1.SetBinding(Label.TextProperty, "Pokemon.Types[0].Type.Name");
                // The key must exist in the page's resources. The lookup runs each time a row is
                // built. Values set directly on the label take precedence over matching setters in
                // this style.
                type1.SetValue(Label.StyleProperty, (Style)Resources["TypeLabelStyle"]);
                type1.SetBinding(Label.BackgroundColorProperty, "Pokemon.Types[0].Type.Color");
                Grid.SetColumn(type1, 0);
                typeGrid.Children.Add(type1);

                // Hidden unless the item's TypeTwo.IsVisible binding turns it on, so single-type
                // entries show one tag.
                Label type2 = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 6,
                    WidthRequest = 40,
                    IsVisible = false,
                    TextColor = Colors.DexTextAccent,
                    FontFamily = "Pokemon GB"
                };

                type2.SetBinding(Label.TextProperty, "Pokemon.Types[1].Type.Name");
                type2.SetValue(Label.StyleProperty, (Style)Resources["TypeLabelStyle"]);
                type2.SetBinding(Label.BackgroundColorProperty, "Pokemon.Types[1].Type.Color");
                type2.SetBinding(Label.IsVisibleProperty, "TypeTwo.IsVisible");
                Grid.SetColumn(type2, 1);
                typeGrid.Children.Add(type2);

                Grid.SetRow(typeGrid, 1);
                Grid.SetColumn(typeGrid, 0);
                Grid.SetColumnSpan(typeGrid, 1);
                infoGrid.Children.Add(typeGrid);

                // macOS gets an extra 10-unit gap between the icon and the name column.
                if (Device.RuntimePlatform == Device.macOS)
                {
                    infoGrid.Margin = new Thickness(10, 0, 0, 0);
                }

                Grid.SetColumn(infoGrid, 2);
                Grid.SetRowSpan(infoGrid, 1);
                PokemonListRowGrid.Children.Add(infoGrid);

                return PokemonListRowGrid;
            });

            // Subscribed before LoadAd below, so a Source set while the ad loads still toggles the
            // banner. The banner grid is shown only while Source is non-empty and hidden again
            // when it becomes null or empty.
            AdMobView.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Source")
                {
                    if (!string.IsNullOrEmpty(AdMobView.Source))
                    {
                        if (AdMobGrid != null)
                        {
                            AdMobGrid.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (AdMobGrid != null)
                        {
                            AdMobGrid.IsVisible = false;
                        }

                    }
                }
            };

            if (AdMobView != null)
            {
                AdMobView.LoadAd();
            }
        }
    }
}
