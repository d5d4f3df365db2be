/*
 * Makes the native Android text of a Xamarin.Forms Label selectable, so it can be copied, but only
 * when the label carries a SelectCopyEffect; other labels render as the base renderer does.
 */
using System.Linq;

using Android.Content;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using PipeTracer.Effects;
using PipeTracer.Droid;

[assembly: ExportRenderer(typeof(Label), typeof(CustomLabelRenderer))]
namespace PipeTracer.Droid
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            // The base call creates the native text view, so Control exists only after it;
            // NewElement is null when the renderer is being detached.
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if (e.NewElement.Effects.Any(effect => effect is SelectCopyEffect))
                {
                    Control.SetTextIsSelectable(true);
                }
            }
        }
    }
}
