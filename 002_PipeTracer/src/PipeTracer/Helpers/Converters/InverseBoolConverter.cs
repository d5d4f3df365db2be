/*
 * true becomes false and false becomes true (used to show a message while a value is not valid).
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Converters
{
    public class InverseBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }
    }
}
