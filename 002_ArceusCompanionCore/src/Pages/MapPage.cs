using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Templates;
using ArceusCompanion.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        private DataTemplate CreateMapFilterGroupingTemplate()
        {
            // The factory runs once per created group view, so each group gets its own header,
            // switch and selector; the three templates are looked up again every time.
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(titleLabel, 0);
                // The title spans columns 0 and 1 and the switch sits in column 2, so a long title
                // never runs under the switch.
                Grid.SetColumnSpan(titleLabel, 2);
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var groupSwitch = new Switch();
                Grid.SetColumn(groupSwitch, 2);
                groupSwitch.SetBinding(Switch.IsToggledProperty, "CurrentValue");
                // The group switch shows only when AllBooleanValues is true, while the title stays
                // visible under ShowTitle.
                groupSwitch.SetBinding(VisualElement.IsVisibleProperty, "AllBooleanValues");

                var header = new SettingsGrid
                {
                    WidthRequest = 340d,
                    HorizontalOptions = LayoutOptions.Start
                };
                header.SetBinding(VisualElement.IsVisibleProperty, "ShowTitle");
                header.Children.Add(titleLabel);
                header.Children.Add(groupSwitch);

                // The selector picks the special, region or default template for each entry by its
                // kind.
                var templateSelector = new MapFilterEntryDataTemplateSelector
                {
                    SpecialDataTemplate = FindDataTemplate("SpecialMapFilterEntryDataTemplate"),
                    RegionFilterDataTemplate = FindDataTemplate("RegionMapFilterEntryDataTemplate"),
                    DefaultDataTemplate = FindDataTemplate("DefaultMapFilterEntryDataTemplate")
                };

                var entries = new ItemsWrap();
                entries.SetBinding(ItemsWrap.ItemsSourceProperty, "Entries");
                entries.SetValue(WrapLayout.ColumnSpacingProperty, 20d);
                entries.SetValue(ItemsWrap.ItemTemplateProperty, templateSelector);

                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                layout.Children.Add(header);
                layout.Children.Add(entries);
                return layout;
            });
        }

        /// <summary>
        /// Page resources win over application resources; a key found in neither makes the
        /// application dictionary indexer throw, and a non-template value fails the cast.
        /// </summary>
        private DataTemplate FindDataTemplate(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (DataTemplate)value;
            }
            return (DataTemplate)Application.Current.Resources[key];
        }
    }
}
