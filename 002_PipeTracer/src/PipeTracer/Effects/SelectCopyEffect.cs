/*
 * When added to an element's Effects, resolves to the platform effect registered under the id
 * "PipeTracer.SelectCopyEffect".
 */
using Xamarin.Forms;

namespace PipeTracer.Effects
{
    public class SelectCopyEffect : RoutingEffect
    {
        public SelectCopyEffect() : base("PipeTracer.SelectCopyEffect")
        {
        }
    }
}
