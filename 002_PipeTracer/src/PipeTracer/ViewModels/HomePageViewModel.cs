/*
 * The hub shown after sign-in. OpenPageCommand opens the page whose name it is given
 * ("YardOperationsPage", "RigOperationsPage", "ArchivedTalliesPage", "FileManagerPage");
 * the side bar comes from ViewModelBase (ShowSideBarCommand).
 */
using PipeTracer.Interfaces;
using Prism.Navigation;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class HomePageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private Command<string> openPageCommand;

        public Command<string> OpenPageCommand
        {
            get => openPageCommand;
            set
            {
                // Assigning the same command again raises no notification.
                if (Equals(OpenPageCommand, value))
                {
                    return;
                }

                openPageCommand = value;
                OnPropertyChanged();
            }
        }

        public HomePageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            // The can-execute check reads CanNavigate.
            OpenPageCommand = new Command<string>(OpenPage, x => CanNavigate);
        }

        /// <summary>
        /// The page name is passed to Prism as a relative navigation path.
        /// </summary>
        private async void OpenPage(string page)
        {
            if (!CanNavigate)
                return;

            // CanNavigate stays false while NavigateAsync runs, so a second tap during navigation
            // returns at the check above instead of opening the page twice.
            CanNavigate = false;
            await _navigationService.NavigateAsync(page);
            CanNavigate = true;
        }
    }
}
