/*
 * Shows a picture stored as bytes: setting DatabaseSource rebuilds Source from a stream over those
 * bytes, and setting ForcedImageHeight copies the value to HeightRequest.
 */
using System.IO;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// An image whose bytes come from a database column.
    /// </summary>
    public class DatabaseImage : CachedImage
    {
        /// <summary>
        /// The factory opens a new MemoryStream on each call, so the image can be loaded again from
        /// the same bytes; a null array clears Source.
        /// </summary>
        public static readonly BindableProperty DatabaseSourceProperty = BindableProperty.Create(
            nameof(DatabaseSource), typeof(byte[]), typeof(DatabaseImage),
            propertyChanged: (bindable, oldValue, newValue) =>
                ((DatabaseImage)bindable).Source = newValue is byte[] bytes ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null);

        /// <summary>
        /// The default of -1 matches HeightRequest's unset value, and the callback runs only on a
        /// change, so an unset height leaves the image's size to the layout.
        /// </summary>
        public static readonly BindableProperty ForcedImageHeightProperty = BindableProperty.Create(
            nameof(ForcedImageHeight), typeof(double), typeof(DatabaseImage), -1d,
            propertyChanged: (bindable, oldValue, newValue) => ((DatabaseImage)bindable).HeightRequest = (double)newValue);

        public byte[] DatabaseSource
        {
            get => (byte[])GetValue(DatabaseSourceProperty);
            set => SetValue(DatabaseSourceProperty, value);
        }

        /// <summary>
        /// The height the image is shown at, whatever its own size.
        /// </summary>
        public double ForcedImageHeight
        {
            get => (double)GetValue(ForcedImageHeightProperty);
            set => SetValue(ForcedImageHeightProperty, value);
        }
    }
}
