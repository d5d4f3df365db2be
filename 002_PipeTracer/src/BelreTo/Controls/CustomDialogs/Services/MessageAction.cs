/*
 * A button of a message box shown by IDialogService.ShowMessageAsync, and the answer it gives.
 */
namespace BelreTo.Controls.CustomDialogs.Services
{
    public enum MessageActionType
    {
        AcceptSuccess,
        Cancel
    }

    public class MessageAction
    {
        public string ActionText { get; set; }

        public MessageActionType ActionType { get; set; }
    }

    public class MessageResult
    {
        public MessageAction LastPressedAction { get; set; }
    }
}
