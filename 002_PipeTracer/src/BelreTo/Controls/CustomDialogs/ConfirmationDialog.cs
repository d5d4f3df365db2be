/*
 * A question with two answers. There is no XAML for it, so its two buttons are built here; the
 * tapped one resolves GetResult() with true (yes) or false (no). Whoever pushed the dialog pops it.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Base;

namespace BelreTo.Controls.CustomDialogs
{
    public class ConfirmationDialog : DialogBase
    {
        private readonly Button _btnYes = new Button { Text = "Yes" };
        private readonly Button _btnNo = new Button { Text = "No" };

        public string YesButtonText
        {
            get => _btnYes.Text;
            set => _btnYes.Text = value;
        }

        public string NoButtonText
        {
            get => _btnNo.Text;
            set => _btnNo.Text = value;
        }

        public ConfirmationDialog(string title, string message)
        {
            Title = title;
            Message = message;
            _btnYes.SetDynamicResource(StyleProperty, "StyleButtonPrimary");
            _btnNo.SetDynamicResource(StyleProperty, "StyleButtonPrimary");
            _btnYes.Clicked += (sender, arg) => Answer(true);
            _btnNo.Clicked += (sender, arg) => Answer(false);
            ActionsPlaceHolder = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Children = { _btnNo, _btnYes }
            };
        }

        private void Answer(bool result)
        {
            if (Proccess.Task.Status.Equals(TaskStatus.WaitingForActivation))
            {
                Proccess.SetResult(result);
            }
        }
    }
}
