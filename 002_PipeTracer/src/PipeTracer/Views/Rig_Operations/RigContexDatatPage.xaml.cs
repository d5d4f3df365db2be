/*
 * A Xamarin.Forms content view whose layout comes entirely from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Rig_Operations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RigContexDatatPage : ContentView
    {
        public RigContexDatatPage()
        {
            // Builds the XAML-declared controls; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
