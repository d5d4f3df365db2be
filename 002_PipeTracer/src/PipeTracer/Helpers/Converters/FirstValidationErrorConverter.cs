/*
 * Shows the first message of a validation's error list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Converters
{
    public class FirstValidationErrorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null, non-string-list or empty value gives "". For example, ["Email is required",
            // "Email is invalid"] shows "Email is required".
            return (value as IEnumerable<string>)?.FirstOrDefault() ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding can only be one-way.
            throw new NotSupportedException();
        }
    }
}
