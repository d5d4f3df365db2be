/*
 * Xamarin.Forms page code-behind whose layout comes entirely from its XAML.
 */
using PipeTracerShared.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SortTubesPage : ContentPage
    {

        public SortTubesPage()
        {
            // Must run first, so XAML-declared controls exist.
            InitializeComponent();
        }
    }
}
