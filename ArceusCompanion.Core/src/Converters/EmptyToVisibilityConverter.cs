/*
 * Two one-way converters share IsEmpty: the first returns true for a non-empty value and the
 * second returns the opposite, so views can show either the content or an empty placeholder from
 * the same binding.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// Visible (true) unless the value is null, an empty string or an empty collection.
    /// </summary>
    public class EmptyToVisibilityConverter : IValueConverter
    {
        internal static bool IsEmpty(object value)
        {
            switch (value)
            {
                case null:
                    return true;
                case string text:
                    // Text made only of whitespace also counts as empty.
                    return string.IsNullOrWhiteSpace(text);
                case IEnumerable collection:
                    // Asking for one element decides the answer, so a collection of any length
                    // costs a single step.
                    return !collection.GetEnumerator().MoveNext();
                default:
                    // Any other object, a numeric 0 included, counts as non-empty.
                    return false;
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !IsEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class EmptyToNegateVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => EmptyToVisibilityConverter.IsEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
