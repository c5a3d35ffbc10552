using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// Visible (true) when the language code is the language the app shows.
    /// </summary>
    public class LanguageToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string language && CultureInfo.CurrentUICulture.Name.StartsWith(language, StringComparison.OrdinalIgnoreCase);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
