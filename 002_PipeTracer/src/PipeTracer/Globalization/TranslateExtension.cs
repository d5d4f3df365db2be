/*
 * XAML markup extension {resource:Translate Key}: the text of Key in the app's language
 * resources, in the language chosen in the app.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Globalization
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Text))
                return string.Empty;
            return LenguageResource.ResourceManager.GetString(Text, LenguageResource.Culture) ?? Text;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
