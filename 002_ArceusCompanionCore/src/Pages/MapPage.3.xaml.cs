using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        public MapPage()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Template for a single map filter row: icon, name and a toggle switch.
        /// </summary>
        private DataTemplate CreateMapFilterEntryTemplate()
        {
            // Each call of the factory builds a new row, so every filter entry gets its own
            // controls and handler subscription.
            return new DataTemplate(() =>
            {
                // Columns 0, 1 and 2 hold icon, name and switch; the grid defines no column
                // definitions here.
                var grid = new SettingsGrid { WidthRequest = 340d };

                var icon = new EmbeddedResourceImage();
                Grid.SetColumn(icon, 0);
                icon.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, nameof(MapFilterEntry.Icon));
                grid.Children.Add(icon);

                var nameLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, nameof(MapFilterEntry.Name));
                grid.Children.Add(nameLabel);

                var toggle = new Switch { VerticalOptions = LayoutOptions.Center };
                Grid.SetColumn(toggle, 2);
                toggle.SetBinding(Switch.IsToggledProperty, nameof(MapFilterEntry.CurrentValue));
                // The binding keeps CurrentValue in step, while this handler lets the page react
                // when the switch changes.
                toggle.Toggled += OnMapSettingsSwitchChanged;
                grid.Children.Add(toggle);

                return grid;
            });
        }

        /// <summary>
        /// Template for a map level icon, tinted according to its selection state.
        /// </summary>
        private DataTemplate CreateMapLevelTemplate()
        {
            return new DataTemplate(() =>
            {
                var image = new TintedImage();
                image.SetBinding(TintedImage.SourceProperty, nameof(MapLevel.Source));
                // Selected is passed through the converter so the tint reflects selection; if the
                // resource is missing the converter is null and the raw bool is bound.
                image.SetBinding(TintedImage.ForegroundProperty,
                                 new Binding(nameof(MapLevel.Selected),
                                             converter: FindStaticResource("MapLevelColorConverter") as IValueConverter));
                return image;
            });
        }

        /// <summary>
        /// Looks in the page resources first, then application resources; returns null when neither
        /// holds the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }
    }
}
