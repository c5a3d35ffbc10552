// Stand-in for FFImageLoading.Forms' CachedImage: a Xamarin.Forms Image with the bindable
// properties the app sets. Nothing is decoded or cached; headless images are never decoded.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        /// <summary>Whether the picture is scaled down to the view's size when it is loaded.</summary>
        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }
    }
}
