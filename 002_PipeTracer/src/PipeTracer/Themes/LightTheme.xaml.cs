/*
 * Creates a resource dictionary whose entries are loaded from its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Fills the dictionary from the markup; without this call it stays empty.
            InitializeComponent();
        }

    }
}
