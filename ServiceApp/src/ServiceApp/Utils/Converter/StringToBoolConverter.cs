/*
 * Gives true for a non-empty string and false otherwise, so a binding can depend on whether text
 * is present.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ServiceApp.Utils.Converter
{
    public class StringToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as cast turns a non-string value into null, so such input gives false instead of
            // throwing.
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
