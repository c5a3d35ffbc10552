/*
 * IsSet and its two converters tell whether a bound value is present. Unlike
 * EmptyToVisibilityConverter, they count whitespace text and empty collections as set.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// True for a value that is set: not null and not an empty string.
    /// </summary>
    public class IsSetToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Only null and the zero-length string are unset: " " and an empty list are both set.
        /// </summary>
        internal static bool IsSet(object value) => value != null && !(value is string text && text.Length == 0);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => IsSet(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class IsNotSetToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// The inverse, for showing a view when a value is missing.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !IsSetToBooleanConverter.IsSet(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
