/*
 * A popup page whose content is declared in its XAML markup.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace PipeTracer.Views.Popups
{
    public partial class GenericList2Page : PopupPage
    {    
        public GenericList2Page()        
        {
            // Builds the controls declared in XAML; they are unavailable before this runs.
            InitializeComponent ();
        }
}
}
