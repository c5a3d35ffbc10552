/*
 * Converts a Xamarin.Forms color to System.Drawing.Color through its implicit conversion.
 */
namespace ArceusCompanion.Core.Extensions
{
    public static class ColorExtensions
    {
        public static System.Drawing.Color ToSystemColor(this Xamarin.Forms.Color color) => color;
    }
}
