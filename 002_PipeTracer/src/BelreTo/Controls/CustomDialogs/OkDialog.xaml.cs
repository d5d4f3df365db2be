/*
 * Sets the title and message on the base dialog once the XAML is loaded, then makes the button's
 * first tap resolve the shared pending result with true before popping the popup.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelreTo.Controls.CustomDialogs.Base;

namespace BelreTo.Controls.CustomDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OkDialog : DialogBase
    {
        public OkDialog(string title, string message)
        {
            InitializeComponent();
            Message = message;
            Title = title;
            // btnOk is only assigned by InitializeComponent, so this wiring must come after it.
            btnOk.Clicked += (sender, arg) =>
            {
                // Only a still-pending task is completed, so repeated taps neither set the result
                // twice nor pop a second popup.
                if (Proccess.Task.Status.Equals(TaskStatus.WaitingForActivation))
                {
                    Proccess.SetResult(true);
                    _popupNavigation.PopAsync(true);
                }
            };
        }
    }
}
