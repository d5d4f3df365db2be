/*
 * Subclasses Editor without adding any members, so it behaves as a plain Editor under its own
 * type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomEditor : Editor
    {

    }
}
