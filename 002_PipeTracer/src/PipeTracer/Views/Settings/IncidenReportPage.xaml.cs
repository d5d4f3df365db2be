/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in compiled XAML.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IncidenReportPage : ContentPage
    {
        public IncidenReportPage()
        {
            // Builds the page's controls from its XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
