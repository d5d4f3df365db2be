/*
 * Routes to the platform effect registered under the id "RedCorners.IconImageEffect".
 */
using Xamarin.Forms;

namespace PipeTracer.Effects
{
    public class IconImageEffect : RoutingEffect
    {
        public IconImageEffect() : base($"{nameof(RedCorners)}.{nameof(IconImageEffect)}")
        {
        }
    }
}
