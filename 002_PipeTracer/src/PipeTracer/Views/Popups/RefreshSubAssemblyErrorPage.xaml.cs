/*
 * Code-behind for the popup page; its constructor only loads the layout declared in XAML.
 */
using System.CodeDom.Compiler;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    public partial class RefreshSubAssemblyErrorPage : PopupPage
    {
        public RefreshSubAssemblyErrorPage()
        {
            // Builds the XAML-declared controls; without this call the popup would render empty.
            InitializeComponent();
        }
    }
}
