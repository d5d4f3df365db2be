/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build.
 */
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Tally
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class SelectTallyRunningItemsPage 
    {
        public SelectTallyRunningItemsPage()
        {
            // Builds the XAML-declared controls before anything uses them.
            InitializeComponent();

        }
    }
}
