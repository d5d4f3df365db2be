/*
 * Resource dictionary compiled from XAML, filled by its constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            // Without this, the dictionary stays empty.
            InitializeComponent();
        }
    }
}
