using System;
using System.Globalization;
using System.Reflection;
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Resources;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// The embedded icon of a type name (e.g. "kleavor", "request"); null when there is none.
    /// </summary>
    public class TypeToEmbeddedImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : EmbeddedResourceImage.FromResource(typeof(ResourceAccess).GetTypeInfo().Assembly, ResourceAccess.GetIconPathForType(value.ToString()));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
