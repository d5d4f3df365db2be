/*
 * Shows the app's message boxes as popups on the popup stack and waits for the answer.
 */
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Base;

[assembly: Dependency(typeof(BelreTo.Controls.CustomDialogs.Services.DialogService))]

namespace BelreTo.Controls.CustomDialogs.Services
{
    /// <summary>
    /// Registered with the Dependency attribute above, so
    /// DependencyService.Get&lt;IDialogService&gt;() resolves to this class; every dialog goes onto
    /// the Rg.Plugins.Popup stack.
    /// </summary>
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Read on each use, so every call goes to the plugin's shared PopupNavigation.Instance.
        /// </summary>
        private IPopupNavigation PopupNavigation => Rg.Plugins.Popup.Services.PopupNavigation.Instance;

        public Task ShowErrorDialogAsync(string title, string message)
        {
            // ShowAsync pushes the dialog and completes only when the dialog reports its result;
            // nothing in this method pops it.
            return ShowAsync(new ErrorDialog(title, message));
        }

        public Task ShowOkDialogAsync(string title, string message)
        {
            return ShowAsync(new OkDialog(title, message));
        }

        public Task ShowInformationDialogAsync(string title, string message)
        {
            // Unlike the other methods, the task completes once the popup is pushed, not when the
            // user answers.
            return PopupNavigation.PushAsync(new InfoDialog(title, message));
        }

        public Task<bool> ShowConfirmationDialogAsync(string title, string message, string yesButtonText, string noButtonText)
        {
            return ConfirmAsync(title, message, yesButtonText, noButtonText);
        }

        /// <summary>
        /// Shows the same dialog and gives the same answer as ShowConfirmationDialogAsync.
        /// </summary>
        public Task<bool> ShowConfirmationDialogAsyncTwo(string title, string message, string yesButtonText, string noButtonText)
        {
            return ConfirmAsync(title, message, yesButtonText, noButtonText);
        }

        public async Task ShowDialogAsync(string title, string message, string buttonText)
        {
            var dialog = new OkDialog(title, message);
            ((Button)dialog.ActionsPlaceHolder).Text = buttonText;
            await ShowAsync(dialog);
        }

        public Task ShowServiceError(string title, string message, string detail)
        {
            // The detail is appended after a blank line: message "Failed" with detail "Timeout"
            // shows "Failed\n\nTimeout", and a null or empty detail shows the message alone.
            return ShowAsync(new ErrorDialog(title, string.IsNullOrEmpty(detail) ? message : message + "\n\n" + detail));
        }

        public Task ShowStaticServiceError(string title, string message, string detail)
        {
            return ShowServiceError(title, message, detail);
        }

        /// <summary>
        /// With no second action, a one-button OK dialog is shown and firstAction is recorded
        /// however it closes. Otherwise a yes answer records firstAction and a no answer records
        /// secondAction. firstAction must not be null.
        /// </summary>
        public async Task<MessageResult> ShowMessageAsync(string title, string message, MessageAction firstAction, MessageAction secondAction)
        {
            var result = new MessageResult();
            if (secondAction == null)
            {
                var dialog = new OkDialog(title, message);
                ((Button)dialog.ActionsPlaceHolder).Text = firstAction.ActionText;
                await ShowAsync(dialog);
                result.LastPressedAction = firstAction;
            }
            else
            {
                result.LastPressedAction = await ConfirmAsync(title, message, firstAction.ActionText, secondAction.ActionText) ? firstAction : secondAction;
            }
            return result;
        }

        private async Task<bool> ShowAsync(DialogBase dialog)
        {
            await PopupNavigation.PushAsync(dialog);
            return await dialog.GetResult();
        }

        private async Task<bool> ConfirmAsync(string title, string message, string yesButtonText, string noButtonText)
        {
            var dialog = new ConfirmationDialog(title, message)
            {
                YesButtonText = yesButtonText,
                NoButtonText = noButtonText
            };
            await PopupNavigation.PushAsync(dialog);
            var result = await dialog.GetResult();
            // The back button closes the dialog itself (DialogBase answers false); an answered one is popped here.
            if (PopupNavigation.PopupStack.Contains(dialog))
                await PopupNavigation.PopAsync();
            return result;
        }
    }
}
