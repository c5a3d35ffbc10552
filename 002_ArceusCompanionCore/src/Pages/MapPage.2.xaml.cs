using Acr.UserDialogs;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using BruTile;
using BruTile.Cache;
using BruTile.MbTiles;
using BruTile.Predefined;
using BruTile.Web;
using MvvmCross.Forms.Views;
using Mapsui;
using Mapsui.Geometries;
using Mapsui.Layers;
using Mapsui.Projection;
using Mapsui.Styles;
using Mapsui.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [MvvmCross.Forms.Presenters.Attributes.MvxMasterDetailPagePresentation(
        Position = MvvmCross.Forms.Presenters.Attributes.MasterDetailPosition.Detail,
        WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapPage : MvxContentPage<MapViewModel>
    {
        // Row layout for a single map filter entry: icon, name and value picker.
        private static DataTemplate CreateMapFilterEntryTemplate()
        {
            // The factory runs once per row, so every row gets its own grid and controls, each
            // bound to that row's MapFilterEntry.
            return new DataTemplate(() =>
            {
                // Icon and name columns size to their content, and the picker takes whatever is
                // left of the 340 width.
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
                // Bound after ItemsSource on purpose: Picker coerces SelectedIndex into the range
                // of its current items, so an index applied before the items exist would become -1
                // and the two-way binding would write that back to the filter.
                picker.SetBinding(Picker.SelectedIndexProperty, nameof(MapFilterEntry.CurrentValueIndex), BindingMode.TwoWay);
                grid.Children.Add(picker);

                return grid;
            });
        }
    }
}
