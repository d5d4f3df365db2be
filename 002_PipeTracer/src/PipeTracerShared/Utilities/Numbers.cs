/*
 * Turns a number typed by the user, with a dot or a comma as decimal separator, into a double
 * (0 when it is not a number).
 */
using System.Globalization;

namespace PipeTracerShared.Utilities
{
    public static class Numbers
    {
        public static double PrepareDecimalValue(string value)
        {
            double.TryParse((value ?? string.Empty).Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
            return result;
        }
    }
}
