/*
 * Shows a Pokédex as a multi-column list of entry cards above an ad banner row, with the whole
 * view tree built in code by InitializeComponent. The constructor resolves the device-info and
 * messenger services, builds the views, links banner Source changes to the banner row's
 * visibility, and then asks the banner to load. Each time the page appears it subscribes to
 * device-margin changes and AppEvent messages, and it drops both when it disappears.
 * UpdateSafeAreaMargins is the one place that applies safe-area margins, choosing between a banner
 * layout and an ad-free layout with a transparent list footer.
 */
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Effects;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;

using DLToolkit.Forms.Controls;
using FFImageLoading.Forms;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BlurEffectStyle = Xamarin.Forms.PlatformConfiguration.iOSSpecific.BlurEffectStyle;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Set in OnAppearing and cleared in OnDisappearing, so it is null while the page is hidden
        /// and OnDisappearing can tell whether a subscription is left to drop.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;

        // The named views of the page, built by InitializeComponent.
        private ContentPage ContentPage;
        private ExtendedFlowListView DataListView;
        private Grid AdMobGrid;
        private AdMobView AdMobView;

        public PokedexPage()
        {
            // App settings are not kept here; they are resolved again on each use, so the current
            // RemoveAds value is always read.
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            InitializeComponent();

            // The banner row is shown only while the banner's Source is non-empty. A null or empty
            // Source hides the row, along with its darker background.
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

            // The handler is attached before LoadAd so that any Source change caused by the load
            // is seen.
            if (AdMobView != null)
            {
                AdMobView.LoadAd();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // With a strong reference the messenger keeps the lambda alive even though nothing
            // else holds it, so the token must be released in OnDisappearing. Each appearance
            // makes a fresh subscription.
            _subscriptionToken = _messenger.Subscribe<AppEvent>((e) =>
            {
                if (e.Event == AppEvent.OccuredEvent.RemoveAds)
                {
                    // Only a switch to ad-free triggers a relayout. A RemoveAds event while the
                    // setting is still false leaves the page as it is.
                    if (Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
                        UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);


            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;

            // Applied at once because the margins or the ad setting may have changed while the
            // page was hidden, when neither event was being received.
            UpdateSafeAreaMargins();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Paired with the attach in OnAppearing, so repeated appear and disappear cycles never
            // leave the handler attached twice.
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;

            if (_subscriptionToken != null)
            {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e)
        {
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// With ads, the banner takes the left, right and bottom insets and the list has no footer.
        /// Without ads, the banner row is collapsed and emptied, and the bottom inset moves into a
        /// transparent list footer of that height, so the last cards can scroll past the screen
        /// edge. Example: insets (0, 0, 0, 34) give a 34-unit footer Grid.
        /// </summary>
        private void UpdateSafeAreaMargins()
        {
            Thickness margins = _deviceInfo.GetDeviceMargins();

            if (!Mvx.IoCProvider.Resolve<IAppSettings>().RemoveAds)
            { 
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                // Both footer values are cleared together, so no spacer from an earlier ad-free
                // pass remains.
                DataListView.FooterTemplate = null;
                DataListView.Footer = null;
            }
            else 
            {
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                // This removes both the banner and its loading label. The banner branch above
                // never adds them back, so they stay gone on this page instance.
                AdMobGrid.Children.Clear();
                DataListView.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
                // A footer template is only used when Footer is non-null, so a placeholder value
                // is set. The template ignores it and builds a Grid whose height is the bottom
                // inset captured from margins.
                DataListView.Footer = "Placeholder";
                DataListView.FooterTemplate = new DataTemplate(() => new Grid { HeightRequest = margins.Bottom, BackgroundColor = Color.Transparent });
            }
        }

        /// <summary>
        /// Creates the four named views first, then registers each in the page's name scope under
        /// its field name, setting StyleId only when it is still unset. It then sets page
        /// properties, the image style, the search title view and the layout. Row 0 of the layout
        /// fills the remaining height with the list and an overlaid loading indicator, and row 1
        /// sizes itself to the banner row, which stacks a loading label under the banner. The label
        /// takes its margin and height from the banner.
        /// </summary>
        private void InitializeComponent() {
            ContentPage = this;
            DataListView = new ExtendedFlowListView();
            AdMobGrid = new Grid();
            AdMobView = new AdMobView();

            var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ContentPage", this);
            if (StyleId == null) {
                StyleId = "ContentPage";
            }
            nameScope.RegisterName("DataListView", DataListView);
            if (DataListView.StyleId == null) {
                DataListView.StyleId = "DataListView";
            }
            nameScope.RegisterName("AdMobGrid", AdMobGrid);
            if (AdMobGrid.StyleId == null) {
                AdMobGrid.StyleId = "AdMobGrid";
            }
            nameScope.RegisterName("AdMobView", AdMobView);
            if (AdMobView.StyleId == null) {
                AdMobView.StyleId = "AdMobView";
            }

            Title = new TranslateExtension { Text = "PokedexPage_Title" }.ProvideValue(null);
            SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");
            IconImageSource = ImageSource.FromFile("Pokedex.png");

            var imageStyle = new Style(typeof(EmbeddedResourceImage)) {
                Setters = {
                    new Setter { Property = EmbeddedResourceImage.ResourceLibraryTypeProperty, Value = typeof(ResourceAccess) },
                    new Setter { Property = WidthRequestProperty, Value = 32d },
                    new Setter { Property = HeightRequestProperty, Value = 32d }
                }
            };
            Resources.Add(imageStyle);

            var titleView = new CustomTitleView();
            titleView.Title = new TranslateExtension { Text = "PokedexPage_Title" }.ProvideValue(null);
            titleView.SetValue(CustomTitleView.TypeProperty, CustomTitleView.SearchType.DoneSearch);
            titleView.SetBinding(CustomTitleView.SearchTextProperty, new Binding("Filter"));
            titleView.SetBinding(CustomTitleView.SearchCommandProperty, new Binding("SearchCommand"));
            titleView.SetValue(CustomTitleView.DoneSearchConfigProperty, FlagHelper.FlagSearchConfig);
            NavigationPage.SetTitleView(this, titleView);

            var layoutGrid = new Grid { RowSpacing = 0d };
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Grid.SetRow(DataListView, 0);
            DataListView.SetValue(FlowListView.FlowColumnExpandProperty, FlowColumnExpand.None);
            var columnWidthConverter = (IValueConverter)Application.Current.Resources["FlowColumnWidthConverter"];
            DataListView.SetBinding(FlowListView.FlowColumnMinWidthProperty, new Binding(".", converter: columnWidthConverter, converterParameter: "340"));
            DataListView.SetValue(ListView.SeparatorVisibilityProperty, SeparatorVisibility.None);
            DataListView.SetValue(ListView.HasUnevenRowsProperty, true);
            DataListView.SetBinding(FlowListView.FlowItemsSourceProperty, new Binding("Data"));
            DataListView.SetValue(ListView.IsGroupingEnabledProperty, false);
            DataListView.SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");

            DataListView.SetValue(FlowListView.FlowColumnTemplateProperty, CreatePokemonEntryTemplate());
            layoutGrid.Children.Add(DataListView);

            var loadingIndicator = new ActivityIndicator {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(loadingIndicator, 0);
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoading"));
            layoutGrid.Children.Add(loadingIndicator);

            Grid.SetRow(AdMobGrid, 1);
            AdMobGrid.SetDynamicResource(BackgroundColorProperty, "DarkerBackgroundColor");
            AdMobGrid.VerticalOptions = LayoutOptions.FillAndExpand;
            AdMobGrid.HorizontalOptions = LayoutOptions.FillAndExpand;

            var loadingLabel = new Label {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap,
                MaxLines = 2,
                FontSize = 12d,
                FontAttributes = FontAttributes.Bold,
                Padding = new Thickness(10d)
            };
            loadingLabel.SetBinding(Label.TextProperty, new Binding("LoadingMessage", source: AdMobView));
            loadingLabel.SetBinding(View.MarginProperty, new Binding("Margin", source: AdMobView));
            loadingLabel.SetBinding(HeightRequestProperty, new Binding("HeightRequest", source: AdMobView));
            AdMobGrid.Children.Add(loadingLabel);

            AdMobView.HorizontalOptions = LayoutOptions.FillAndExpand;
            AdMobGrid.Children.Add(AdMobView);
            layoutGrid.Children.Add(AdMobGrid);

            Content = layoutGrid;
        }

        /// <summary>
        /// Builds one card per entry: a Frame around a four-row, two-column Grid. The number and
        /// icon sit in a 40-unit left column, and the name, types, flag and maps sit in the right
        /// column.
        /// </summary>
        private DataTemplate CreatePokemonEntryTemplate()
        {
            // Looks in page resources first, then in application resources. A key found in neither
            // throws from the application dictionary indexer.
            object FindResource(string key) =>
                Resources != null && Resources.TryGetValue(key, out var value)
                    ? value
                    : Application.Current.Resources[key];

            return new DataTemplate(() =>
            {
                var frame = new Frame
                {
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(8),
                    Padding = new Thickness(10),
                    CornerRadius = 5f
                };
                // The width is the converter's result for parameter 324, while the list's column
                // minimum uses 340. The difference of 16 equals the card's 8-unit margin on both
                // sides.
                frame.SetBinding(VisualElement.WidthRequestProperty,
                    new Binding(".",
                        converter: (IValueConverter)FindResource("FlowColumnWidthConverter"),
                        converterParameter: "324"));
                frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkerBackgroundColor");

                var grid = new Grid
                {
                    VerticalOptions = LayoutOptions.Start
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                // Spans rows 0 to 2 of the right column and is end-aligned, so it overlays the
                // name, types and flag.
                var companionIcon = new CachedImage
                {
                    Source = "DexCompanionIcon.png",
                    WidthRequest = 46,
                    HeightRequest = 46,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetRow(companionIcon, 0);
                Grid.SetColumn(companionIcon, 1);
                Grid.SetRowSpan(companionIcon, 3);
                // Bindings with the page as source reach the page's view model, because the card's
                // own context is the entry. That entry is passed as the command parameter.
                companionIcon.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("ViewModel.ShowDexCompanionButton", source: this));
                var companionTap = new TapGestureRecognizer();
                companionTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("ViewModel.ShowInDexCompanionCommand", source: this));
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
                // D3 pads to three digits, so 7 shows as #007 and 152 as #152. Larger numbers are
                // shown in full.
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
                // Starts in row 1, below the number, and spans the three rows beneath it, all in
                // the left column.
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
                // Each item in the entry's Types becomes a TypeView built by the type template.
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
                flagView.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(4, 0));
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
                // Visibility comes from EmptyToVisibilityConverter applied to Maps. While the
                // stack is hidden, its Auto-height row takes no space.
                mapsStack.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Maps", converter: (IValueConverter)FindResource("EmptyToVisibilityConverter")));
                mapsStack.SetValue(StackLayout.SpacingProperty, 8d);
                mapsStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                // The template calls the MapPointView getter for every map, and each call builds a
                // new view. This matters because one shared view cannot be placed in several
                // parents.
                mapsStack.SetValue(ItemsStack.ItemTemplateProperty, new DataTemplate(() => MapPointView));
                grid.Children.Add(mapsStack);

                frame.Content = grid;
                return frame;
            });
        }

        /// <summary>
        /// Static because it uses no page state. Each type value is bound directly, and every chip
        /// is fixed at medium size.
        /// </summary>
        private static DataTemplate CreateTypeTemplate()
        {
            return new DataTemplate(() =>
            {
                var typeView = new TypeView();
                typeView.SetBinding(TypeView.TypeProperty, ".");
                typeView.SetValue(TypeView.SizeProperty, TypeView.ControlSize.Medium);
                return typeView;
            });
        }

        /// <summary>
        /// The card of one map an entry is found on, for the maps row's item template.
        /// </summary>
        public object MapPointView
        {
            // Each access builds a new 60 by 45 tile: a thumbnail that fills it, a tap on the Grid
            // that sends the map item to the page view model's NavigateToMapCommand, and a title
            // strip at the bottom.
            get
            {
                var grid = new Grid
                {
                    HeightRequest = 45,
                    WidthRequest = 60,
                    HorizontalOptions = LayoutOptions.Center
                };

                var tapGesture = new TapGestureRecognizer();
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.NavigateToMapCommand", source: this));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                grid.GestureRecognizers.Add(tapGesture);

                // The image and label are input-transparent so that taps reach the Grid's gesture
                // recognizer.
                var image = new DatabaseImage
                {
                    HeightRequest = 45,
                    WidthRequest = 60,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0),
                    InputTransparent = true
                };
                image.SetValue(FFImageLoading.Forms.CachedImage.AspectProperty, Aspect.AspectFill);
                image.SetBinding(DatabaseImage.DatabaseSourceProperty, new Binding("Map.Thumbnail"));
                grid.Children.Add(image);

                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(3, 4),
                    Spacing = 1,
                    VerticalOptions = LayoutOptions.End
                };
                // Only Android gets a faint translucent backdrop. The blur effect set next is an
                // iOS platform setting.
                if (Device.RuntimePlatform == Device.Android)
                {
                    stackLayout.Background = new SolidColorBrush(Color.FromHex("#11000000"));
                    stackLayout.Opacity = 0.75;
                }
                stackLayout.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.VisualElement.BlurEffectProperty, (BlurEffectStyle)FindStaticResource("DefaultBlurEffect"));

                var label = new Label
                {
                    TextColor = (Color)FindStaticResource("DefaultTextColor"),
                    FontSize = 8,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    InputTransparent = true
                };
                // OneTime because the title is read once, when the tile is built.
                label.SetBinding(Label.TextProperty, new Binding("Title", BindingMode.OneTime));
                // A zero-offset shadow with radius 2 surrounds the text evenly on all sides.
                label.Effects.Add(new ShadowEffect { Radius = 2, DistanceX = 0, DistanceY = 0 });

                stackLayout.Children.Add(label);
                grid.Children.Add(stackLayout);
                return grid;
            }
        }

        /// <summary>
        /// Uses the same page-then-application lookup as the local function in
        /// CreatePokemonEntryTemplate, because MapPointView is a property and cannot reach that
        /// local. A missing key throws from the application dictionary.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Xamarin.Forms.Application.Current.Resources[key];
        }
    }
}
