using System;
using System.Globalization;
using ArceusCompanion.Core.Model.Data;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// The icon name of a map entry, its Type, for an EmbeddedResourceImage with ResolveImageType;
    /// null for anything else.
    /// </summary>
    public class MapEntryToEmbeddedResourceTypePathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as MapEntry)?.Type;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
