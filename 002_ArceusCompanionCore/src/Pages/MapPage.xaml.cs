using MvvmCross.Forms.Presenters.Attributes;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ArceusCompanion.Core.Model.Data;
using MvvmCross.ViewModels;
using ArceusCompanion.Core.Services.Interfaces;
using MvvmCross.Forms.Views;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        public MapPage()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Builds the visual tree for one filter row; bindings use member names only, so the row's
        /// BindingContext is expected to be a MapFilterEntry.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var iconImage = new EmbeddedResourceImage();
            Grid.SetColumn(iconImage, 0);
            iconImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, nameof(MapFilterEntry.Icon));

            var nameLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center
            };
            // Tail truncation keeps a long name to one line so it does not push the selector out
            // of the row.
            Grid.SetColumn(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, nameof(MapFilterEntry.Name));

            var valueSelector = new Plugin.Segmented.Control.SegmentedControl
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Plugin.Segmented.Control.SegmentedControl)),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(valueSelector, 2);
            valueSelector.SetBinding(Plugin.Segmented.Control.SegmentedControl.ItemsSourceProperty, nameof(MapFilterEntry.TranslatedValues));
            // TwoWay so tapping a segment writes the index back to CurrentValueIndex, and changing
            // CurrentValueIndex in code moves the highlighted segment.
            valueSelector.SetBinding(Plugin.Segmented.Control.SegmentedControl.SelectedSegmentProperty, new Binding(nameof(MapFilterEntry.CurrentValueIndex), BindingMode.TwoWay));

            // Columns are icon, name, selector: the first two size to content and the selector
            // takes whatever remains of the 340 width.
            return new Grid()
            {
                WidthRequest = 340,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                },
                Children =
                {
                    iconImage,
                    nameLabel,
                    valueSelector
                }
            };
        }
    }
}
