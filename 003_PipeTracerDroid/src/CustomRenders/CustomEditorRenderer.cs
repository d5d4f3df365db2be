/*
 * Renders Forms editors with no native background, so neither the underline drawable nor a fill is
 * drawn. Clearing the drawable and then setting a transparent color covers both.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(PipeTracer.CustomControllers.CustomEditor), typeof(PipeTracer.Droid.CustomRenders.CustomEditorRenderer))]
namespace PipeTracer.Droid.CustomRenders
{
    public class CustomEditorRenderer : EditorRenderer
    {

        public CustomEditorRenderer(Android.Content.Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.Background = null;
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }

    }
}
