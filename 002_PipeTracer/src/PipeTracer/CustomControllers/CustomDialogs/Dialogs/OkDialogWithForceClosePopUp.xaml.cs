/*
 * Shows a titled message dialog whose OK button sets the dialog's result to true, asks the
 * ICloseApplication service to close the app, then pops the popup.
 */
using System;
using System.Threading.Tasks;
using PipeTracer.Interfaces;
using BelreTo.Controls.CustomDialogs.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers.CustomDialogs.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OkDialogWithForceClosePopUp : DialogBase
    {
        public OkDialogWithForceClosePopUp(string title, string message)
        {
            InitializeComponent();
            Message = message;
            Title = title;
            btnOk.Clicked += (sender, arg) =>
            {
                // The handler acts only while the task still waits for activation, so a repeated
                // tap after the result is set does nothing.
                if (Proccess.Task.Status.Equals(TaskStatus.WaitingForActivation))
                {
                    Proccess.SetResult(true);
                    // Registration comes before Get so the lookup can resolve ICloseApplication.
                    DependencyService.Register<ICloseApplication>();
                    DependencyService.Get<ICloseApplication>().CloseApplication();
                    _popupNavigation.PopAsync(true);
                }
            };
        }
    }
}
