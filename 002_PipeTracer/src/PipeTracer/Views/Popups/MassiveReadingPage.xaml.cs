/*
 * A popup page from the Rg popup plugin whose whole layout is defined in compiled XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    /// <summary>
    /// Page of Massive Reading
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MassiveReadingPage : PopupPage
    {
        public MassiveReadingPage()
        {
            // Builds the XAML layout; named markup elements stay null until this runs.
            InitializeComponent();
        }
    }
}
