using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// The tint of a map level icon: the theme's ActiveColor when the level is selected, else its
    /// DefaultTextColor.
    /// </summary>
    public class MapLevelColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Application.Current.Resources.TryGetValue(value is true ? "ActiveColor" : "DefaultTextColor", out var color) ? color : Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
