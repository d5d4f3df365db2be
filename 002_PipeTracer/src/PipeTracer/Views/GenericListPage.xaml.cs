/*
 * Backs a Xamarin.Forms page whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericListPage : ContentPage
    {
        public GenericListPage()
        {
            // Loads the controls declared in the XAML into this page.
            InitializeComponent();
        }
    }
}
