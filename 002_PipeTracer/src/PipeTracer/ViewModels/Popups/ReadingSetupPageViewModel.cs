using PipeTracer.Interfaces;
using Prism.Navigation;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups
{
    /// <summary>
    /// Handles the logic for the reading setup pop-up page
    /// </summary>
    public class ReadingSetupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Instance of INavigationService to navigate between scenes
        /// </summary>
        public INavigationService _navigationService;
        /// <summary>
        /// Instance of IDialogService to show pop-up and messages
        /// </summary>
        private IDialogService _dialogService;        
        private Command _confirmCommand;
        private Command _closePopUpCommand;
        private bool _mixMaterialAlert;

        /// <summary>
        /// Gets or sets the command to the "ConfirmCommand" button following the settings confirmation.
        /// </summary>
        public Command ConfirmCommand {
            get => _confirmCommand;
            set {
                if (object.Equals((object)_confirmCommand, (object)value))
                    return;
                _confirmCommand = value;
                RaisePropertyChanged("ConfirmCommand");
            }
        }
        /// <summary>
        /// Gets or sets the command to close the popup.
        /// </summary>
        public Command ClosePopUpCommand {
            get => _closePopUpCommand;
            set {
                if (object.Equals((object)_closePopUpCommand, (object)value))
                    return;
                _closePopUpCommand = value;
                RaisePropertyChanged("ClosePopUpCommand");
            }
        }
        /// <summary>
        /// Indicates if the duplicate tube alert is On/Off
        /// </summary>
        public bool MixMaterialAlert {
            get => _mixMaterialAlert;
            set {
                if (_mixMaterialAlert == value)
                    return;
                _mixMaterialAlert = value;
                RaisePropertyChanged("MixMaterialAlert");
            }
        }

        /// <summary>
        /// Receive, initialize and load all services and parameters for the reading setup page
        /// </summary>
        /// <param name="navigationService">Receive the navigation service</param>
        /// <param name="styleManager">Receive the Style Manager to receive the selected style and implement a theme</param>
        public ReadingSetupPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            MixMaterialAlert = Settings.GetInt("DUPLICATE_TUBE_ALERT") == 1;
            ConfirmCommand = new Command(Confirm);
            ClosePopUpCommand = new Command(ClosePopUp);
        }

        /// <summary>
        /// Saves the setting and closes the popup
        /// </summary>
        private void Confirm()
        {
            Settings.Put("DUPLICATE_TUBE_ALERT", MixMaterialAlert ? "1" : "0");
            ClosePopUp();
        }

        /// <summary>
        /// On popup close button pressed, go back to previous page
        /// </summary>
        private async void ClosePopUp() => await _navigationService.GoBackAsync();      
    }
}
