/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Yard_Operations.Baptizer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubAssembliesDetailsPage : ContentPage
    {
        public SubAssembliesDetailsPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
