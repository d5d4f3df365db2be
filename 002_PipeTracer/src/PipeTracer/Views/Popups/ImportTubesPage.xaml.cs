/*
 * Code-behind for the tally import popup; its constructor only loads the layout declared in XAML.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using PipeTracer.Helpers.Behaviours;

namespace PipeTracer.Views.Popups
{
    public partial class ImportTubesPage : PopupPage
    {

        public ImportTubesPage()
        {
            // Builds the declared list, its alternating row templates and their bindings.
            InitializeComponent();
        }
    }
}
