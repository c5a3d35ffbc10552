using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Converters
{
    /// <summary>
    /// The width of a flow-list column: the width given as parameter.
    /// </summary>
    public class FlowColumnWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return double.Parse(parameter.ToString(), CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
