/*
 * Code-behind for a Xamarin.Forms settings page whose content is defined entirely in its
 * build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PipeTracer.Globalization;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PipeAtributesSetUpPage : ContentPage
    {
        public PipeAtributesSetUpPage()
        {
            // Builds the controls from the XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
