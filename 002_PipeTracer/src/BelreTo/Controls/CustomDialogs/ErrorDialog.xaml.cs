/*
 * Shows a title and message; tapping OK completes the inherited Proccess task with true and then
 * pops the dialog.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelreTo.Controls.CustomDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorDialog : Base.DialogBase
    {
        public ErrorDialog(string title, string message)
        {
            InitializeComponent();
            Message = message;
            Title = title;
            btnOk.Clicked += (sender, arg) =>
            {
                // After the first tap the task is no longer pending, so repeated taps skip
                // SetResult, which would throw if called twice.
                if (Proccess.Task.Status
                     .Equals(System.Threading.Tasks.TaskStatus.WaitingForActivation))
                {
                    Proccess.SetResult(true);
                    _popupNavigation.PopAsync();
                }
            };
        }
    }
}
