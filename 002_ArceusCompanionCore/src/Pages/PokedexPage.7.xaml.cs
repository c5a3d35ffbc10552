using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.ViewModels.Item;
using Mapsui.Geometries;
using Mapsui.Layers;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Newtonsoft.Json;
using Plugin.SecureStorage;
using System.Drawing;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, Position = MasterDetailPosition.Detail, WrapInNavigationPage = true)]
    public partial class PokedexPage : MvxContentPage<PokedexViewModel>
    {
        /// <summary>
        /// Builds the cell template for a list of MapPoint items, one row per item, showing the
        /// map's thumbnail beside the point's title.
        /// </summary>
        private DataTemplate CreateMapPointTemplate()
        {
            return new DataTemplate(() =>
            {
                var thumbnail = new Xamarin.Forms.Image();
                // Nested path binding: the image shows MapPoint.Map.Thumbnail, so it stays empty
                // while Map is null instead of throwing.
                thumbnail.SetBinding(Xamarin.Forms.Image.SourceProperty, nameof(MapPoint.Map) + "." + nameof(Map.Thumbnail));

                var title = new Xamarin.Forms.Label();
                title.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(MapPoint.Title));

                var layout = new Xamarin.Forms.StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { thumbnail, title }
                };
                // The "." path binds the layout to the row's own item, the same context the cell
                // would pass down anyway.
                layout.SetBinding(BindableObject.BindingContextProperty, ".");

                return new ViewCell { View = layout };
            });
        }
    }
}
