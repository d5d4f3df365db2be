using PipeTracer.Interfaces;
using Prism.Navigation;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups {
    /// <summary>
    /// Handles the logic for the Send wellView popup page
    /// </summary>
    public class SendWellViewReminderPageViewModel : ViewModelBase {
        /// <summary>
        /// Instance of INavigationService to navigate between scenes
        /// </summary>
        public INavigationService _navigationService;
        /// <summary>
        /// Instance of IDialogService to show pop-up and messages
        /// </summary>
        private IDialogService _dialogService;
        private Command _confirmsCommand;
        private bool _dontRemind;

        /// <summary>
        /// Gets or sets the command to the confirm button of the reminder.
        /// </summary>
        public Command ConfirmsCommand {
            get => _confirmsCommand;
            set {
                if (object.Equals((object)_confirmsCommand, (object)value))
                    return;
                _confirmsCommand = value;
                RaisePropertyChanged("ConfirmsCommand");
            }
        }
        /// <summary>
        /// Gets or sets whether if the "DontShowMessage" is checked or not.
        /// </summary>
        public bool DontRemind {
            get => _dontRemind;
            set {
                if (_dontRemind == value)
                    return;
                _dontRemind = value;
                RaisePropertyChanged("DontRemind");
            }
        }

        /// <summary>
        /// Receive, initialize and load all services and parameters for the Send WellView page
        /// </summary>
        /// <param name="navigationService">Receive the navigation service</param>
        /// <param name="styleManager">Receive the Style Manager to receive the selected style and implement a theme</param>
        public SendWellViewReminderPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager) {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmsCommand = new Command(Confirm);
        }
        /// <summary>
        /// Saves whether the reminder is shown again and goes back requesting the WellView sending
        /// </summary>
        private async void Confirm() {
            Settings.Put("DontShowMessaggeWellView", DontRemind.ToString());
            NavigationParameters parameters = new NavigationParameters();
            ((Prism.Common.ParametersBase)parameters).Add("SendWellView", (object)true);
            await _navigationService.GoBackAsync((INavigationParameters)parameters);
        }
    }
}
