/*
 * Maps a bound bool to a color for bindings: true gives Colors.WeltaviaBlue, false gives
 * Color.Transparent; binding back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ServiceApp.Utils.Converter
{
    public class BoolToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws on null or a non-bool value, so the bound property must be
            // a bool.
            if ((bool) value == true)
            {
                return Colors.WeltaviaBlue;
            }

            return Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
