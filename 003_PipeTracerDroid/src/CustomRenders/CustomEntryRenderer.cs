/*
 * Draws Forms entries with no background. For entries that use the numeric keyboard, it also
 * limits typed characters to digits and the current culture's decimal separator.
 */
using System.Globalization;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(PipeTracer.Droid.CustomRenders.CustomEntryRenderer))]
namespace PipeTracer.Droid.CustomRenders
{
    public class CustomEntryRenderer : EntryRenderer
    {
        public CustomEntryRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
                if(Control.InputType == Keyboard.Numeric.ToInputType())
                {
                    // For a culture whose separator is a comma, the accepted set becomes
                    // 1234567890, and a typed period is rejected.
                    Control.KeyListener = Android.Text.Method.DigitsKeyListener.GetInstance($"1234567890{CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator}");
                    // This is set after the key listener so that the decimal number keyboard is
                    // the one shown.
                    Control.SetRawInputType(Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal);
                }
                
            }
        }
    }
}
