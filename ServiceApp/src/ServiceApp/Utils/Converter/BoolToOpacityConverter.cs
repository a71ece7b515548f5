/*
 * Turns a bound bool into an opacity of 1 or 0, so an element is drawn only while the value is
 * true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ServiceApp.Utils.Converter
{
    public class BoolToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value == true ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack uses the same mapping as Convert, so it returns 1 or 0 rather than a
            // bool.
            return (bool)value == true ? 1 : 0;
        }
    }
}
