/*
 * The page shown when the app starts with no network and no earlier log-in. "Try to connect"
 * goes back to the log-in page once the phone is on the Internet.
 */
using PipeTracer.Interfaces;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class InternetConnectionFailedPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;

        public Command TryToConnectCommand { get; }

        public InternetConnectionFailedPageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            TryToConnectCommand = new Command(TryToConnect);
        }

        private async void TryToConnect()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                await _navigationService.NavigateAsync("myapp:///NavigationPage/LogInPage");
            }
        }
    }
}
