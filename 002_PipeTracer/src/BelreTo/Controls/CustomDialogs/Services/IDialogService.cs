/*
 * The app's message boxes, injected into the view models (and resolved by the shared model).
 */
using System.Threading.Tasks;

namespace BelreTo.Controls.CustomDialogs.Services
{
    /// <summary>
    /// The answer is only meaningful for the Task&lt;bool&gt; and MessageResult members. The other
    /// methods carry no result.
    /// </summary>
    public interface IDialogService
    {
        Task ShowErrorDialogAsync(string title, string message);

        Task ShowOkDialogAsync(string title, string message);

        Task ShowInformationDialogAsync(string title, string message);

        /// <summary>
        /// Resolves true when the yes button is tapped and false for no or when the dialog is
        /// dismissed.
        /// </summary>
        Task<bool> ShowConfirmationDialogAsync(string title, string message, string yesButtonText, string noButtonText);

        Task<bool> ShowConfirmationDialogAsyncTwo(string title, string message, string yesButtonText, string noButtonText);

        Task ShowDialogAsync(string title, string message, string buttonText);

        Task ShowServiceError(string title, string message, string detail);

        Task ShowStaticServiceError(string title, string message, string detail);

        /// <summary>
        /// Pass null as secondAction to get a single-button box.
        /// </summary>
        Task<MessageResult> ShowMessageAsync(string title, string message, MessageAction firstAction, MessageAction secondAction);
    }
}
