/*
 * Backs a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CyneniaSettingsPage : ContentPage
    {
        public CyneniaSettingsPage()
        {
            // Loads the XAML layout; named elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
