/*
 * Turns an image file name (introduction_one.jpg) into the image embedded in the app under
 * PipeTracer.Resources.Images.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Converters
{
    public class ImagePathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // null, non-string and empty values give no image.
            if (!(value is string path) || string.IsNullOrEmpty(path))
            {
                return null;
            }
            // The resource name is the prefix plus the value, so "introduction_one.jpg" becomes
            // "PipeTracer.Resources.Images.introduction_one.jpg", looked up in this converter's
            // assembly.
            return ImageSource.FromResource("PipeTracer.Resources.Images." + path, typeof(ImagePathConverter).Assembly);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
