using PipeTracer.Interfaces;
using Prism.Navigation;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups {
    /// <summary>
    /// Represents the ViewModel for the "Show Pipes Pop-up".  
    /// This class handles the logic and state for the popup that displays a list of tubes and their total count.
    /// </summary>
    public class MassiveReadingPageViewModel : ViewModelBase {
        // Instance of the navigation service.
        public INavigationService _navigationService;	
        // Instance of the dialog service.
        private IDialogService _dialogService;	
        // Represents the total number of tubes.
        private int _totalTubes;
        private ObservableCollection<TagTubes> _readeTubes;
        private Command _getCloudAttributesCommand;
        private Command _closePopUpCommand;

        /// <summary>
        /// Holds the list with the tubes.
        /// </summary>
        public ObservableCollection<TagTubes> ReadeTubes {
            get => _readeTubes;
            set {
                if (object.Equals((object)ReadeTubes, (object)value))
                    return;
                _readeTubes = value;
                RaisePropertyChanged("ReadeTubes");
            }
        }
        /// <summary>
        /// Gets or sets the command to the "GET CLOUD ATTRIBUTES" command.
        /// </summary>
        public Command GetCLoudAttributesCommand {
            get => _getCloudAttributesCommand;
            set {
                if (object.Equals((object)_getCloudAttributesCommand, (object)value))
                    return;
                _getCloudAttributesCommand = value;
                RaisePropertyChanged("GetCLoudAttributesCommand");
            }
        }
        /// <summary>
        /// Gets or sets the command to the "CLOSE POPUP" button.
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
        /// Initializes a new instance of the <see cref="T:PipeTracer.ViewModels.Popups.MassiveReadingPageViewModel" /> class.
        /// This constructor injects navigation, style, and dialog services, and initializes the page with default data.
        /// </summary>
        /// <param name="navigationService">
        /// The instance of <see cref="T:Prism.Navigation.INavigationService" /> that provides navigation capabilities.
        /// </param>
        /// <param name="styleManager">
        /// The instance of <see cref="T:PipeTracer.Interfaces.IStyleManager" /> that manages the visual styling and theme.
        /// </param>
        /// <param name="dialogService">
        /// The instance of <see cref="T:BelreTo.Controls.CustomDialogs.Services.IDialogService" /> used for displaying dialogs.
        /// </param>
        public MassiveReadingPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager) {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterCommands();
            ReadeTubes = new ObservableCollection<TagTubes>();
        }
        /// <summary>
        /// Updates the UI and CYNENIA settings when the view is navigated.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters) {
            ConfigureCynenia?.Invoke((object)this, System.EventArgs.Empty);
            CyneniaSuscribeForEvents?.Invoke((object)this, System.EventArgs.Empty);
        }
        /// <summary>
        /// Updates the UI and CYNENIA settings when the view is navigated off of.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters) =>
            CyneniaUnSuscribeForEvents?.Invoke((object)this, System.EventArgs.Empty);
        /// <summary>
        /// Gets or sets the total number of tubes.
        /// </summary>
        public int TotalTubes {
            get => _totalTubes;
            set {
                if (_totalTubes == value)
                    return;
                _totalTubes = value;
                RaisePropertyChanged("TotalTubes");
            }
        }
        /// <summary>
        /// Initializes app commands.
        /// </summary>
        private void RegisterCommands() {
            GetCLoudAttributesCommand = new Command(GetCLoudAttributes);
            ClosePopUpCommand = new Command(ClosePopUp);
        }
        /// <summary>
        /// Handles closing the massive reading popup.
        /// </summary>
        private async void ClosePopUp() => await _navigationService.GoBackAsync();
        /// <summary>
        /// Handles the logic to obtain the cloud attributes from the scanned tubes.
        /// </summary>
        private async void GetCLoudAttributes() {
            NavigationParameters navigationParameters = new NavigationParameters();
            ((Prism.Common.ParametersBase)navigationParameters).Add("MassiveResult", (object)ReadeTubes.Select(r => r.Data).ToList());
            await _navigationService.GoBackAsync((INavigationParameters)navigationParameters);
        }
        /// <summary>
        /// Handles the result from the scanned tubes.
        /// </summary>
        public void HandleResult(string data) {
            if (ReadeTubes.Any(t => t.Data == data))
                return;
            TagTubes tagTubes = new TagTubes() {
                Id = ReadeTubes.Count + 1,
                Data = data
            };
            ReadeTubes.Add(tagTubes);
        }
    }
    /// <summary>
    /// The TagTubes class is used to save the relationship of the tube and its id.
    /// </summary>
    public class TagTubes {
        public int Id { get; set; }
        public string Data { get; set; }
    }
}
