/*
 * Maps a bound boolean to one of two configured objects. Only a boxed true yields TrueValue, so
 * null or a non-boolean value gives FalseValue, and converting back throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// TrueValue for true, FalseValue otherwise.
    /// </summary>
    public class BooleanToObjectConverter : IValueConverter
    {
        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is true ? TrueValue : FalseValue;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
