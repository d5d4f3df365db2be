// Stand-in for Prism's page dialogs (Prism.Services.IPageDialogService), answered through Xamarin.Forms' own
// Page.DisplayAlert/DisplayActionSheet on the application's main page, and for the Prism.Services.Dialogs
// dialog service, which the app's view models take but never call.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Prism.Services
{
    public interface IPageDialogService
    {
        Task DisplayAlertAsync(string title, string message, string cancelButton);

        Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton);

        Task<string> DisplayActionSheetAsync(string title, string cancelButton, string destroyButton, params string[] otherButtons);
    }

    public class PageDialogService : IPageDialogService
    {
        public Task DisplayAlertAsync(string title, string message, string cancelButton)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, cancelButton);
        }

        public Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, acceptButton, cancelButton);
        }

        public Task<string> DisplayActionSheetAsync(string title, string cancelButton, string destroyButton, params string[] otherButtons)
        {
            return Application.Current.MainPage.DisplayActionSheet(title, cancelButton, destroyButton, otherButtons);
        }
    }
}

namespace Prism.Services.Dialogs
{
    public interface IDialogService
    {
    }

    public class DialogService : IDialogService
    {
    }
}
