using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using DLToolkit.Forms.Controls;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages {
    [MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel> {
        /// <summary>
        /// Builds the page in code: the name scope must hold each named view before bindings run;
        /// the label is added before AdMobView so the ad draws over it.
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

            Title = (string)((IMarkupExtension)new TranslateExtension { Text = "PokedexPage_Title" }).ProvideValue(null);
            SetDynamicResource(BackgroundColorProperty, "DarkBackgroundColor");
            IconImageSource = ImageSource.FromFile("Pokedex.png");

            var imageStyle = new Style(typeof(EmbeddedResourceImage)) {
                Setters = {
                    new Setter { Property = EmbeddedResourceImage.DissolutionLibraryTypeProperty, Value = typeof(ResourceAccess) },
                    new Setter { Property = WidthRequestProperty, Value = 32d },
                    new Setter { Property = HeightRequestProperty, Value = 32d }
                }
            };
            Resources.Add(imageStyle);

            var titleView = new CustomTitleView();
            titleView.Title = (string)((IMarkupExtension)new TranslateExtension { Text = "PokedexPage_Title" }).ProvideValue(null);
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

            var columnTemplate = new DataTemplate();
            var templateLoader = new ColumnTemplateLoader {
                parentValues = new object[] { columnTemplate, DataListView, layoutGrid, this },
                root = this
            };
            ((Xamarin.Forms.Internals.IDataTemplate)columnTemplate).LoadTemplate = templateLoader.LoadDataTemplate;
            DataListView.SetValue(FlowListView.FlowColumnTemplateProperty, columnTemplate);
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
            loadingLabel.SetBinding(MarginProperty, new Binding("Margin", source: AdMobView));
            loadingLabel.SetBinding(HeightRequestProperty, new Binding("HeightRequest", source: AdMobView));
            AdMobGrid.Children.Add(loadingLabel);

            AdMobView.HorizontalOptions = LayoutOptions.FillAndExpand;
            AdMobGrid.Children.Add(AdMobView);
            layoutGrid.Children.Add(AdMobGrid);

            Content = layoutGrid;
        }
    }
}
