/*
 * Renders Forms pickers with a transparent native background, which removes the default underline
 * while the field keeps its text and tap-to-open behavior.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Picker), typeof(PipeTracer.Droid.CustomRenders.CustomPickerRender))]
namespace PipeTracer.Droid.CustomRenders
{
    public class CustomPickerRender : PickerRenderer
    {
        public CustomPickerRender(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                // This only runs once Control exists, because before that there is no native view
                // to change.
                Control.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
            }
        }
    }
}
