/*
 * Shows a page where two pickers choose types and a three-column grid lists the bound weakness
 * groups (4x, 2x, 1x, ½x, ¼x, 0x), with an ad strip pinned under the scrolling content. The
 * constructor resolves the device-info service and the messenger, then builds the whole view tree
 * in code. While the page is visible, device margin changes and the RemoveAds app event both lead
 * to UpdateSafeAreaMargins, which splits the safe-area insets between the content and the ad
 * strip. OnDisappearing detaches both listeners.
 */
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Messages;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages {
    /// <summary>
    /// Page for the type weaknesses.
    /// </summary>
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TypeWeaknessPage : MvxContentPage<TypeWeaknessViewModel> {
        private readonly IDeviceInfoService _deviceInfo;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Set by OnAppearing and reset to null by OnDisappearing, so null means no messenger
        /// subscription is live.
        /// </summary>
        private MvxSubscriptionToken _subscriptionToken;
        private StackLayout ContentPanel;
        private Grid AdMobGrid;
        private AdMobView AdMobView;

        /// <summary>
        /// Creates a new <see cref="TypeWeaknessPage"/>.
        /// </summary>
        public TypeWeaknessPage() {
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfoService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            InitializeComponent();
        }

        /// <summary>
        /// Invoked when the page is about to appear.
        /// </summary>
        protected override void OnAppearing() {
            base.OnAppearing();

            // Update Safe Area
            _subscriptionToken = _messenger.Subscribe<AppEvent>(e => {
                // Other AppEvents are ignored, and the setting must also confirm the removal
                // before the layout changes.
                if (e.Event == AppEvent.OccuredEvent.RemoveAds && Mvx.IoCProvider.Resolve<Model.Settings.IAppSettings>().RemoveAds) {
                    UpdateSafeAreaMargins();
                }
            }, MvxReference.Strong);
            _deviceInfo.DeviceMarginsChanged += OnDeviceMarginsChanged;
            // Applied right away because the insets may have changed while the page was hidden.
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// Invoked when the page is about to disappear.
        /// </summary>
        protected override void OnDisappearing() {
            base.OnDisappearing();
            _deviceInfo.DeviceMarginsChanged -= OnDeviceMarginsChanged;
            if (_subscriptionToken != null) {
                _messenger.Unsubscribe<AppEvent>(_subscriptionToken);
                _subscriptionToken = null;
            }
        }

        private void OnDeviceMarginsChanged(object sender, EventArgs e) {
            UpdateSafeAreaMargins();
        }

        /// <summary>
        /// The bottom inset goes to whichever element touches the screen edge. With ads and margins
        /// (20,0,20,34), the ad view gets (20,0,20,34) and the content gets (20,0,20,0). Without
        /// ads, the ad grid collapses to height 0 and the content takes (20,0,20,34). The top inset
        /// is never used.
        /// </summary>
        private void UpdateSafeAreaMargins() {
            var margins = _deviceInfo.GetDeviceMargins();
            if (!Mvx.IoCProvider.Resolve<Model.Settings.IAppSettings>().RemoveAds) {
                AdMobView.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
                ContentPanel.Margin = new Thickness(margins.Left, 0, margins.Right, 0);
            } else {
                AdMobView.Margin = new Thickness(0);
                AdMobGrid.HeightRequest = 0;
                AdMobGrid.Children.Clear();
                ContentPanel.Margin = new Thickness(margins.Left, 0, margins.Right, margins.Bottom);
            }
        }

        /// <summary>
        /// Must run before UpdateSafeAreaMargins, because it assigns the ContentPanel, AdMobGrid
        /// and AdMobView fields that method uses. Row 0 of the root grid takes the remaining height
        /// for the scroll view, and row 1 sizes to the ad strip.
        /// </summary>
        private void InitializeComponent()
        {
            var rootGrid = new Grid();
            var scrollView = new ScrollView();
            var contentPanel = new StackLayout();
            var typeFrame = new Frame();
            var typeGrid = new Grid();
            var typeDataTemplate = new DataTemplate();
            var adMobGrid = new Grid();
            var adMobView = new AdMobView();
            var loadingLabel = new Label();

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ContentPanel", contentPanel);
            if (contentPanel.StyleId == null)
                contentPanel.StyleId = "ContentPanel";
            nameScope.RegisterName("AdMobGrid", adMobGrid);
            if (adMobGrid.StyleId == null)
                adMobGrid.StyleId = "AdMobGrid";
            nameScope.RegisterName("AdMobView", adMobView);
            if (adMobView.StyleId == null)
                adMobView.StyleId = "AdMobView";
            ContentPanel = contentPanel;
            AdMobGrid = adMobGrid;
            AdMobView = adMobView;

            Title = Translate("TypeWeaknessPage_Title");
            SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkBackgroundColor");

            var flowColumnWidthConverter = (IValueConverter)Application.Current.Resources["FlowColumnWidthConverter"];

            var pickerStyle = new Style(typeof(Picker));
            pickerStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = new Binding(".", converter: flowColumnWidthConverter, converterParameter: "364") });
            pickerStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            pickerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5, 0, 5, 5) });
            Resources.Add(pickerStyle);

            var titleLabelStyle = new Style(typeof(Label));
            titleLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 10d });
            titleLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            titleLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            titleLabelStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = new Binding(".", converter: flowColumnWidthConverter, converterParameter: "354") });
            titleLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            titleLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(5, 5, 5, 0) });
            Resources.Add("TitleLabel", titleLabelStyle);

            var titleView = new CustomTitleView();
            titleView.Title = Translate("TypeWeaknessPage_Title");
            titleView.SetValue(CustomTitleView.TypeProperty, CustomTitleView.SearchType.None);
            SetValue(NavigationPage.TitleViewProperty, titleView);

            rootGrid.RowSpacing = 0;
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Grid.SetRow(scrollView, 0);
            contentPanel.Padding = new Thickness(0, 15);

            var firstTypeLabel = new Label { Text = "First type", Style = titleLabelStyle };
            contentPanel.Children.Add(firstTypeLabel);
            var firstTypePicker = new Picker();
            // The items are bound first: an index bound before them would be cut to -1.
            firstTypePicker.SetBinding(Picker.ItemsSourceProperty, "AllTypes");
            firstTypePicker.SetBinding(Picker.SelectedIndexProperty, "FirstSelectedTypeIndex");
            contentPanel.Children.Add(firstTypePicker);

            var secondTypeLabel = new Label { Text = "Second type", Style = titleLabelStyle };
            contentPanel.Children.Add(secondTypeLabel);
            var secondTypePicker = new Picker();
            secondTypePicker.SetBinding(Picker.ItemsSourceProperty, "AllTypes");
            secondTypePicker.SetBinding(Picker.SelectedIndexProperty, "SecondSelectedTypeIndex");
            contentPanel.Children.Add(secondTypePicker);

            typeFrame.SetBinding(VisualElement.WidthRequestProperty, new Binding(".", converter: flowColumnWidthConverter, converterParameter: "364"));
            typeFrame.Padding = new Thickness(0);
            typeFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextColor");
            typeFrame.HorizontalOptions = LayoutOptions.Center;

            typeGrid.RowSpacing = 1;
            typeGrid.ColumnSpacing = 1;
            typeGrid.Padding = new Thickness(1);

            var typeDataTemplateLoader = new TypeDataTemplateLoader();
            typeDataTemplateLoader.root = this;
            ((IDataTemplate)typeDataTemplate).LoadTemplate = typeDataTemplateLoader.LoadDataTemplate;
            typeGrid.Resources.Add("TypeDataTemplate", typeDataTemplate);

            typeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(42) });
            typeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(32) });
            typeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            typeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(32) });
            typeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            typeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            typeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            typeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var headerBackground = CreateCellBackground(0, 0, "DarkerBackgroundColor");
            Grid.SetColumnSpan(headerBackground, 3);
            typeGrid.Children.Add(headerBackground);
            var headerLabel = CreateCellLabel("Weakness", 14, 0, 0);
            Grid.SetColumnSpan(headerLabel, 3);
            typeGrid.Children.Add(headerLabel);

            typeGrid.Children.Add(CreateCellBackground(1, 0, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("4x", 12, 1, 0));
            typeGrid.Children.Add(CreateCellBackground(2, 0, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessQuadruple", 2, 0, typeDataTemplate));

            typeGrid.Children.Add(CreateCellBackground(1, 1, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("2x", 12, 1, 1));
            typeGrid.Children.Add(CreateCellBackground(2, 1, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessDoubles", 2, 1, typeDataTemplate));

            typeGrid.Children.Add(CreateCellBackground(1, 2, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("1x", 12, 1, 2));
            typeGrid.Children.Add(CreateCellBackground(2, 2, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessNeutral", 2, 2, typeDataTemplate));

            typeGrid.Children.Add(CreateCellBackground(3, 0, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("½x", 12, 3, 0));
            typeGrid.Children.Add(CreateCellBackground(4, 0, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessHalves", 4, 0, typeDataTemplate));

            typeGrid.Children.Add(CreateCellBackground(3, 1, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("¼x", 12, 3, 1));
            typeGrid.Children.Add(CreateCellBackground(4, 1, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessQuarter", 4, 1, typeDataTemplate));

            typeGrid.Children.Add(CreateCellBackground(3, 2, "DarkerBackgroundColor"));
            typeGrid.Children.Add(CreateCellLabel("0x", 12, 3, 2));
            typeGrid.Children.Add(CreateCellBackground(4, 2, "DarkBackgroundColor"));
            typeGrid.Children.Add(CreateTypeList("WeaknessImmune", 4, 2, typeDataTemplate));

            typeFrame.Content = typeGrid;
            contentPanel.Children.Add(typeFrame);
            scrollView.Content = contentPanel;
            rootGrid.Children.Add(scrollView);

            Grid.SetRow(adMobGrid, 1);
            adMobGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "DarkerBackgroundColor");
            adMobGrid.VerticalOptions = LayoutOptions.FillAndExpand;
            adMobGrid.HorizontalOptions = LayoutOptions.FillAndExpand;

            loadingLabel.SetBinding(Label.TextProperty, new Binding("LoadingMessage", source: adMobView));
            loadingLabel.SetBinding(View.MarginProperty, new Binding("Margin", source: adMobView));
            loadingLabel.SetBinding(VisualElement.HeightRequestProperty, new Binding("HeightRequest", source: adMobView));
            loadingLabel.VerticalTextAlignment = TextAlignment.Center;
            loadingLabel.HorizontalTextAlignment = TextAlignment.Center;
            loadingLabel.LineBreakMode = LineBreakMode.WordWrap;
            loadingLabel.MaxLines = 2;
            loadingLabel.FontSize = 12;
            loadingLabel.FontAttributes = FontAttributes.Bold;
            loadingLabel.Padding = new Thickness(10);
            adMobGrid.Children.Add(loadingLabel);

            adMobView.HorizontalOptions = LayoutOptions.FillAndExpand;
            adMobGrid.Children.Add(adMobView);
            rootGrid.Children.Add(adMobGrid);

            Content = rootGrid;
        }

        private static string Translate(string key)
        {
            // No service provider is passed, so the lookup works from the key alone.
            return new TranslateExtension { Text = key }.ProvideValue(null);
        }

        private static BoxView CreateCellBackground(int row, int column, string colorKey)
        {
            var box = new BoxView();
            Grid.SetRow(box, row);
            Grid.SetColumn(box, column);
            box.SetDynamicResource(VisualElement.BackgroundColorProperty, colorKey);
            return box;
        }

        private static Label CreateCellLabel(string text, double fontSize, int row, int column)
        {
            var label = new Label();
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            label.Text = text;
            label.FontSize = fontSize;
            label.FontAttributes = FontAttributes.Bold;
            label.LineBreakMode = LineBreakMode.TailTruncation;
            label.VerticalOptions = LayoutOptions.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;
            return label;
        }

        /// <summary>
        /// The items path is resolved against the page's binding context. All six lists share one
        /// item template.
        /// </summary>
        private static ItemsStack CreateTypeList(string itemsPath, int row, int column, DataTemplate itemTemplate)
        {
            var list = new ItemsStack();
            Grid.SetRow(list, row);
            Grid.SetColumn(list, column);
            list.SetBinding(ItemsStack.ItemsSourceProperty, itemsPath);
            list.Margin = new Thickness(5);
            list.ItemTemplate = itemTemplate;
            return list;
        }

        /// <summary>
        /// Each read builds a new template whose content is a TypeView bound to the item itself.
        /// </summary>
        private DataTemplate TypeTemplate => new DataTemplate(() =>
        {
            var typeView = new TypeView();
            typeView.SetBinding(TypeView.TypeProperty, ".");
            return typeView;
        });

        /// <summary>
        /// Stands for the inline DataTemplate of the type lists: its content is TypeTemplate's.
        /// </summary>
        private sealed class TypeDataTemplateLoader
        {
            public TypeWeaknessPage root;

            /// <summary>
            /// Goes through root on every load, so root has to be set before any list creates an
            /// item.
            /// </summary>
            public object LoadDataTemplate() => root.TypeTemplate.CreateContent();
        }
    }
}
