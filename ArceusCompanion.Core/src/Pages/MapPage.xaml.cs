/*
 * Builds the map page's repeated rows in code and attaches them to the layouts that
 * InitializeComponent creates from XAML; the page is shown as the detail of a master-detail page
 * inside a navigation page, bound to MapViewModel. The constructor first registers three
 * filter-entry templates under keys in the page's own Resources. The filter-group template later
 * fetches them by those keys for a template selector, so they must be in place before any group
 * row is built. Level, search-result and map-entry rows bind their taps to commands on the page's
 * ViewModel and pass the tapped item as the parameter. Boolean filter switches ask the view model
 * to refilter entries once the map has loaded.
 */
using Acr.UserDialogs;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Converters;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.Templates;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Resources;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        public MapPage()
        {
            // Must run first: FilterGroupsLayout, LevelsLayout, SearchResultsLayout and
            // EntriesLayout are only assigned here, and the Resources.Add calls below throw
            // ArgumentException if the XAML already defines any of these keys.
            InitializeComponent ();

            // The filter rows MapFilterEntryDataTemplateSelector chooses among, and the rows of
            // the page's lists.
            Resources.Add("SpecialMapFilterEntryDataTemplate", new DataTemplate(LoadDataTemplate));
            Resources.Add("RegionMapFilterEntryDataTemplate", CreateRegionMapFilterEntryTemplate());
            Resources.Add("DefaultMapFilterEntryDataTemplate", CreateMapFilterEntryTemplate());
            // The group template looks up the three keyed templates above when each group row is
            // built, not now, so adding keys later than this line still works as long as it
            // happens before the layout gets items.
            BindableLayout.SetItemTemplate(FilterGroupsLayout, CreateMapFilterGroupingTemplate());
            BindableLayout.SetItemTemplate(LevelsLayout, CreateMapLevelTemplate());
            BindableLayout.SetItemTemplate(SearchResultsLayout, CreateSearchResultTemplate());
            BindableLayout.SetItemTemplate(EntriesLayout, CreateMapEntryTemplate());
        }

        /// <summary>
        /// Factory for the "special" filter row, passed to DataTemplate as a method group, so each
        /// call returns a fresh grid. It holds the icon and name in two Auto columns and a
        /// segmented control in the Star column that fills the rest of the 340-unit width.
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
            Grid.SetColumn(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, nameof(MapFilterEntry.Name));

            var valueSelector = new Plugin.Segmented.Control.SegmentedControl
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Plugin.Segmented.Control.SegmentedControl)),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(valueSelector, 2);
            valueSelector.SetBinding(Plugin.Segmented.Control.SegmentedControl.ItemsSourceProperty, nameof(MapFilterEntry.TranslatedValues));
            // TwoWay, so tapping a segment writes its index back to CurrentValueIndex, and a
            // change of the index in the model moves the selection.
            valueSelector.SetBinding(Plugin.Segmented.Control.SegmentedControl.SelectedSegmentProperty, new Binding(nameof(MapFilterEntry.CurrentValueIndex), BindingMode.TwoWay));

            return new Grid()
            {
                WidthRequest = 340,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                },
                Children =
                {
                    iconImage,
                    nameLabel,
                    valueSelector
                }
            };
        }

        /// <summary>
        /// Each group row is a vertical stack: a header with the title and an optional group
        /// switch, then its entries wrapped into columns. All paths are strings and resolve against
        /// the group object set as the row's binding context.
        /// </summary>
        private DataTemplate CreateMapFilterGroupingTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(titleLabel, 0);
                // The title spans columns 0 and 1 so that the group switch in column 2 lines up
                // with the entry switches below it.
                Grid.SetColumnSpan(titleLabel, 2);
                titleLabel.SetBinding(Label.TextProperty, "Title");

                var groupSwitch = new Switch();
                Grid.SetColumn(groupSwitch, 2);
                // Switch.IsToggled binds TwoWay by default, so flipping the group switch writes
                // CurrentValue on the group.
                groupSwitch.SetBinding(Switch.IsToggledProperty, "CurrentValue");
                // The group switch only shows when AllBooleanValues is true; groups with
                // multi-valued entries get a header with no switch.
                groupSwitch.SetBinding(VisualElement.IsVisibleProperty, "AllBooleanValues");

                var header = new SettingsGrid
                {
                    WidthRequest = 340d,
                    HorizontalOptions = LayoutOptions.Start
                };
                // Groups with ShowTitle false render only their entries, with no header at all.
                header.SetBinding(VisualElement.IsVisibleProperty, "ShowTitle");
                header.Children.Add(titleLabel);
                header.Children.Add(groupSwitch);

                // A new selector is built for every group row, and the three templates are fetched
                // at that moment, so a missing key fails when the first group row is created.
                var templateSelector = new MapFilterEntryDataTemplateSelector
                {
                    SpecialDataTemplate = FindDataTemplate("SpecialMapFilterEntryDataTemplate"),
                    RegionFilterDataTemplate = FindDataTemplate("RegionMapFilterEntryDataTemplate"),
                    DefaultDataTemplate = FindDataTemplate("DefaultMapFilterEntryDataTemplate")
                };

                var entries = new ItemsWrap();
                entries.SetBinding(ItemsWrap.ItemsSourceProperty, "Entries");
                // The column spacing is a WrapLayout property set directly on the ItemsWrap,
                // giving 20 units between entries on one line.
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
        /// Looks in the page's Resources first, where the constructor registered the filter
        /// templates, and only then in the application's.
        /// </summary>
        private DataTemplate FindDataTemplate(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (DataTemplate)value;
            }
            // Unlike FindStaticResource, this indexer throws KeyNotFoundException when neither
            // dictionary has the key, and the cast throws if the value is not a DataTemplate.
            return (DataTemplate)Application.Current.Resources[key];
        }

        // Row layout for a single map filter entry: icon, name and value picker.
        private static DataTemplate CreateRegionMapFilterEntryTemplate()
        {
            // Each call of the factory builds a new grid, so rows share no controls.
            return new DataTemplate(() =>
            {
                var grid = new Grid { WidthRequest = 340d };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var icon = new EmbeddedResourceImage();
                Grid.SetColumn(icon, 0);
                icon.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, nameof(MapFilterEntry.Icon));
                grid.Children.Add(icon);

                var name = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(name, 1);
                name.SetBinding(Label.TextProperty, nameof(MapFilterEntry.Name));
                grid.Children.Add(name);

                var picker = new AlignedPicker
                {
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Picker)),
                    TextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(picker, 2);
                picker.SetBinding(Picker.ItemsSourceProperty, nameof(MapFilterEntry.TranslatedValues));
                // TwoWay: choosing an item sets CurrentValueIndex to its position in
                // TranslatedValues, for example the third item sets 2.
                picker.SetBinding(Picker.SelectedIndexProperty, nameof(MapFilterEntry.CurrentValueIndex), BindingMode.TwoWay);
                grid.Children.Add(picker);

                return grid;
            });
        }

        /// <summary>
        /// Template for a single map filter row: icon, name and a toggle switch.
        /// </summary>
        private DataTemplate CreateMapFilterEntryTemplate()
        {
            // An instance method, unlike the region template, because each switch it builds
            // subscribes to this page's OnMapSettingsSwitchChanged.
            return new DataTemplate(() =>
            {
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
                // IsToggled binds TwoWay by default, so flipping the switch writes CurrentValue on
                // the entry.
                toggle.SetBinding(Switch.IsToggledProperty, nameof(MapFilterEntry.CurrentValue));
                // Toggled fires on every change of IsToggled, including the one made when the
                // bound value first reaches a new row; the IsLoaded check in the handler covers
                // rows built before the map is ready.
                toggle.Toggled += OnMapSettingsSwitchChanged;
                grid.Children.Add(toggle);

                return grid;
            });
        }

        /// <summary>
        /// A filter switch changed, also by its group's switch: the entries are filtered anew once
        /// the map has loaded.
        /// </summary>
        private void OnMapSettingsSwitchChanged(object sender, ToggledEventArgs e)
        {
            // IsLoaded is read from the MapViewModel type rather than from the instance. The
            // null-conditional call skips refiltering while no view model is attached.
            if (MapViewModel.IsLoaded)
                ViewModel?.UpdateEntries();
        }

        /// <summary>
        /// Template for a map level icon, tinted according to its selection state.
        /// </summary>
        private DataTemplate CreateMapLevelTemplate()
        {
            // Each level icon takes its image from the level's Source and its tint from Selected,
            // mapped to a color by a converter.
            return new DataTemplate(() =>
            {
                var image = new TintedImage();
                image.SetBinding(TintedImage.SourceProperty, nameof(MapLevel.Source));
                // If MapLevelColorConverter is in neither dictionary, the `as` cast gives null and
                // the binding runs without a converter.
                image.SetBinding(TintedImage.ForegroundProperty,
                                 new Binding(nameof(MapLevel.Selected),
                                             converter: FindStaticResource("MapLevelColorConverter") as IValueConverter));
                // A tap selects the level.
                var tapGesture = new TapGestureRecognizer();
                // Sourced from the page because the command lives on the page's view model, not on
                // the MapLevel item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.SelectLevelCommand", source: this));
                // The path "." passes the whole MapLevel item to SelectLevelCommand.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                image.GestureRecognizers.Add(tapGesture);
                return image;
            });
        }

        /// <summary>
        /// Returns the page's resource for the key, else the application's, else null; it checks
        /// Application.Current for null, so it never throws on a missing key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }

        // Template for search results
        private DataTemplate CreateSearchResultTemplate()
        {
            // Each result row is a 2×2 grid: a type icon spanning both rows in the Auto column,
            // and the bold name above a smaller description in the Star column.
            return new DataTemplate(() =>
            {
                Grid searchResultGrid = new Grid()
                {
                    Margin = new Thickness(8),
                    RowSpacing = 0,
                    ColumnSpacing = 12,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };

                TapGestureRecognizer tapGesture = new TapGestureRecognizer();
                // The command lives on the page's view model, not on the row's item, so the
                // binding sources the page; a plain "SelectSearchResultCommand" path would look it
                // up on the result item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.SelectSearchResultCommand", source: this));
                // Passes the tapped search result item itself as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                searchResultGrid.GestureRecognizers.Add(tapGesture);

                EmbeddedResourceImage typeImage = new EmbeddedResourceImage()
                {
                    ResolveImageType = true,
                    WidthRequest = 32,
                    HeightRequest = 32,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(typeImage, 0);
                Grid.SetColumn(typeImage, 0);
                Grid.SetRowSpan(typeImage, 2);
                // The icon path is computed from the whole result item by a converter read
                // straight from the application's Resources; that indexer throws
                // KeyNotFoundException if the key is absent.
                typeImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, new Binding(".", converter: Application.Current.Resources["MapEntryToEmbeddedResourceTypePathConverter"] as IValueConverter));
                searchResultGrid.Children.Add(typeImage);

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
                searchResultGrid.Children.Add(nameLabel);

                Label descriptionLabel = new Label()
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                Grid.SetRow(descriptionLabel, 1);
                Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                // A dynamic resource, so the description color follows later changes to
                // LightTextColor, such as a theme switch.
                descriptionLabel.SetDynamicResource(Label.TextColorProperty, "LightTextColor");
                searchResultGrid.Children.Add(descriptionLabel);

                return searchResultGrid;
            });
        }

        private DataTemplate CreateMapEntryTemplate()
        {
            // Passing the method as the factory makes the layout call CreateMapEntryView once for
            // each entry it shows.
            return new DataTemplate(CreateMapEntryView);
        }

        /// <summary>
        /// Builds one map entry row: a 24-unit type icon in an Auto column and a stack with the
        /// bold name over a small description. The whole row is the tap target.
        /// </summary>
        private View CreateMapEntryView()
        {
            var grid = new Grid
            {
                Margin = new Thickness(2, 4),
                ColumnSpacing = 8
            };

            var tapGesture = new TapGestureRecognizer();
            // Tapping anywhere in the row runs the page view model's MapEntrySelectedCommand with
            // the MapEntry as its parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.MapEntrySelectedCommand", source: this));
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var typeImage = new EmbeddedResourceImage
            {
                ResolveImageType = true,
                WidthRequest = 24,
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(typeImage, 0);
            // Unlike the search-result icon, this path is the entry's Type value bound directly,
            // with no converter.
            typeImage.SetBinding(EmbeddedResourceImage.EmbeddedResourcePathProperty, new Binding(nameof(MapEntry.Type)));
            typeImage.SetValue(EmbeddedResourceImage.ResourceLibraryTypeProperty, typeof(ResourceAccess));
            grid.Children.Add(typeImage);

            var textStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(textStack, 1);

            var nameLabel = new Label
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(MapEntry.Name)));
            textStack.Children.Add(nameLabel);

            var descriptionLabel = new Label
            {
                FontSize = 10,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(MapEntry.Description)));
            // The description is hidden by EmptyToVisibilityConverter; if that converter is not
            // found, FindConverter returns null and the binding has no converter.
            descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(MapEntry.Description), converter: FindConverter("EmptyToVisibilityConverter")));
            textStack.Children.Add(descriptionLabel);

            grid.Children.Add(textStack);

            return grid;
        }

        /// <summary>
        /// Same lookup order as FindStaticResource, but if the page holds the key with a value that
        /// is not an IValueConverter, the `as` cast returns null without falling back to the
        /// application's resources.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
                return localValue as IValueConverter;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue as IValueConverter;

            return null;
        }
    }
}
