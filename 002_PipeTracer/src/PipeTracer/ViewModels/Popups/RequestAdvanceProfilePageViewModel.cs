using Firebase.Auth;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using System;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups {
    /// <summary>
    /// Represents the view model for managing Advance Profile requests.  
    /// This class handles the logic for initializing user advance profile details,  
    /// displaying status for different advance assignments (URC Creation, Material Transformation, Inspection),  
    /// and processing advance profile requests.
    /// </summary>
    public class RequestAdvanceProfilePageViewModel : ViewModelBase {
        /// <summary>
        /// NavigationService instance for navigating between pages.
        /// </summary>
        public INavigationService _navigationService;

        /// <summary>
        /// DialogService instance for showing dialogs.
        /// </summary>
        private IDialogService _dialogService;

        /// <summary>
        /// StyleManager instance for styling.
        /// </summary>
        public IStyleManager _styleManager;

        /// <summary>
        /// The Autentication controller using Firebase.
        /// </summary>
        private FirebaseAuthProvider AuthProvider;

        private bool _isAdvanceProfileRequired;
        private bool _isAdvanceProfileAssigned;
        private bool _urcGenerationEnable;
        private bool _pipeTransformationEnable;
        private bool _inspectionEnable;
        private bool _isPipeTransformationCheck;
        private bool _isUrcGenerationCheck;
        private bool _isInspectionCheck;
        private string _urcGenerationStatus;
        private string _pipeTransformationStatus;
        private string _inspectionStatus;
        private Command _closePopUpCommand;
        private Command _onInfoIconCommand;
        private Command _sendRequestCommand;
        private FirebaseUserDetails _userInfo;

        /// <summary>
        /// Gets or sets whether if the advance profile is required.
        /// </summary>
        public bool IsAdvanceProfileRequired {
            get => _isAdvanceProfileRequired;
            set {
                if (_isAdvanceProfileRequired == value)
                    return;
                _isAdvanceProfileRequired = value;
                RaisePropertyChanged("IsAdvanceProfileRequired");
            }
        }
        /// <summary>
        /// Gets or sets whether if the advance profile is assigned.
        /// </summary>
        public bool IsAdvanceProfileAssigned {
            get => _isAdvanceProfileAssigned;
            set {
                if (_isAdvanceProfileAssigned == value)
                    return;
                _isAdvanceProfileAssigned = value;
                RaisePropertyChanged("IsAdvanceProfileAssigned");
            }
        }
        /// <summary>
        /// Gets or sets whether the URC creation option can be requested.
        /// </summary>
        public bool URCGenerationEnable {
            get => _urcGenerationEnable;
            set {
                if (_urcGenerationEnable == value)
                    return;
                _urcGenerationEnable = value;
                RaisePropertyChanged("URCGenerationEnable");
            }
        }
        /// <summary>
        /// Gets or sets whether the material transformation option can be requested.
        /// </summary>
        public bool PipeTransformationEnable {
            get => _pipeTransformationEnable;
            set {
                if (_pipeTransformationEnable == value)
                    return;
                _pipeTransformationEnable = value;
                RaisePropertyChanged("PipeTransformationEnable");
            }
        }
        /// <summary>
        /// Gets or sets whether the inspection option can be requested.
        /// </summary>
        public bool InspectionEnable {
            get => _inspectionEnable;
            set {
                if (_inspectionEnable == value)
                    return;
                _inspectionEnable = value;
                RaisePropertyChanged("InspectionEnable");
            }
        }
        /// <summary>
        /// Gets or sets whether material transformation is selected.
        /// </summary>
        public bool IsPipeTransformationCheck {
            get => _isPipeTransformationCheck;
            set {
                if (_isPipeTransformationCheck == value)
                    return;
                _isPipeTransformationCheck = value;
                RaisePropertyChanged("IsPipeTransformationCheck");
            }
        }
        /// <summary>
        /// Gets or sets whether urc creation is selected.
        /// </summary>
        public bool IsURCGenerationCheck {
            get => _isUrcGenerationCheck;
            set {
                if (_isUrcGenerationCheck == value)
                    return;
                _isUrcGenerationCheck = value;
                RaisePropertyChanged("IsURCGenerationCheck");
            }
        }
        /// <summary>
        /// Gets or sets whether Inspection is selected.
        /// </summary>
        public bool IsInspectionCheck {
            get => _isInspectionCheck;
            set {
                if (_isInspectionCheck == value)
                    return;
                _isInspectionCheck = value;
                RaisePropertyChanged("IsInspectionCheck");
            }
        }
        /// <summary>
        /// Holds the current status of urc creation request.
        /// </summary>
        public string UrcGenerationStatus {
            get => _urcGenerationStatus;
            set {
                if (string.Equals(_urcGenerationStatus, value, StringComparison.Ordinal))
                    return;
                _urcGenerationStatus = value;
                RaisePropertyChanged("UrcGenerationStatus");
            }
        }
        /// <summary>
        /// Holds the current status of Material transformation request.
        /// </summary>
        public string PipeTransformationStatus {
            get => _pipeTransformationStatus;
            set {
                if (string.Equals(_pipeTransformationStatus, value, StringComparison.Ordinal))
                    return;
                _pipeTransformationStatus = value;
                RaisePropertyChanged("PipeTransformationStatus");
            }
        }
        /// <summary>
        /// Holds the current status of Inspection request.
        /// </summary>
        public string InspectionStatus {
            get => _inspectionStatus;
            set {
                if (string.Equals(_inspectionStatus, value, StringComparison.Ordinal))
                    return;
                _inspectionStatus = value;
                RaisePropertyChanged("InspectionStatus");
            }
        }
        /// <summary>
        /// Gets or sets the command fore closing PopUp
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
        /// Gets or sets the command for showing info
        /// </summary>
        public Command OnInfoIconCommand {
            get => _onInfoIconCommand;
            set {
                if (object.Equals((object)_onInfoIconCommand, (object)value))
                    return;
                _onInfoIconCommand = value;
                RaisePropertyChanged("OnInfoIconCommand");
            }
        }
        /// <summary>
        /// Gets or sets the command for sendrequest button.
        /// </summary>
        public Command SendRequestCommand {
            get => _sendRequestCommand;
            set {
                if (object.Equals((object)_sendRequestCommand, (object)value))
                    return;
                _sendRequestCommand = value;
                RaisePropertyChanged("SendRequestCommand");
            }
        }
        /// <summary>
        /// Gets or sets the firebase user info.
        /// </summary>
        public FirebaseUserDetails UserInfo {
            get => _userInfo;
            set {
                if (object.Equals((object)_userInfo, (object)value))
                    return;
                _userInfo = value;
                RaisePropertyChanged("UserInfo");
            }
        }

        /// <summary>
        /// Receive, initialize and load all services and parameters for the Request Advance profile page
        /// </summary>
        /// <param name="navigationService">Receive the navigation service</param>
        /// <param name="styleManager">Receive the Style Manager to receive the selected style and implement a theme</param>
        public RequestAdvanceProfilePageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager) {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterCommands();
            // Autenticar en Firebase
            AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
            InitializeApp();
        }        

        /// <summary>
        /// Initializes app commands.
        /// </summary>
        private void RegisterCommands() {
            ClosePopUpCommand = new Command(ClosePopUp);
            SendRequestCommand = new Command(SendRequest);
            OnInfoIconCommand = new Command(OnInfoIcon);
        }

        /// <summary>
        /// Gets the firebase token and obtain the current user data, 
        /// also shows pending advance profiles.
        /// </summary>
        public async void InitializeApp() {
            try {
            string localUser = await WSClient.GetOutSystemUser((await AuthProvider.GetUserAsync(SessionToken.SESSION_TOKEN)).LocalId);
            _ = localUser.Replace("\"", "'");
            FirebaseUser.SetCurrentUser(JsonConvert.DeserializeObject<UserDataModel>(localUser).dataModel[0]);
            // Reset UI controls
            IsAdvanceProfileAssigned = false;
            IsAdvanceProfileRequired = false;
            URCGenerationEnable = true;
            PipeTransformationEnable = true;
            InspectionEnable = true;
            // Evaluate Advance profile required and set status messages
            switch (FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED) {
                case "URC CREATION":
                    UrcGenerationStatus = "Pending";
                    PipeTransformationStatus = "Disabled";
                    InspectionStatus = "Disabled";
                    break;
                case "MATERIAL TRANSFORMATION":
                    PipeTransformationStatus = "Pending";
                    UrcGenerationStatus = "Disabled";
                    InspectionStatus = "Disabled";
                    break;
                case "INSPECTION":
                    InspectionStatus = "Pending";
                    PipeTransformationStatus = "Disabled";
                    UrcGenerationStatus = "Disabled";
                    break;
                case "":
                    PipeTransformationStatus = "Available";
                    UrcGenerationStatus = "Available";
                    InspectionStatus = "Available";
                    break;
            }
            switch (FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED) {
                case "URC CREATION":
                    UrcGenerationStatus = "Granted";
                    PipeTransformationStatus = "Disabled";
                    InspectionStatus = "Disabled";
                    break;
                case "MATERIAL TRANSFORMATION":
                    UrcGenerationStatus = "Available";
                    PipeTransformationStatus = "Granted";
                    InspectionStatus = "Disabled";
                    break;
                case "INSPECTION":
                    InspectionStatus = "Granted";
                    PipeTransformationStatus = "Available";
                    UrcGenerationStatus = "Available";
                    break;
            }
            // Check if the user can request an advance profile
            if (FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED == "URC CREATION") {
                URCGenerationEnable = false;
                PipeTransformationEnable = false;
                InspectionEnable = false;
            } else if (FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED == "MATERIAL TRANSFORMATION") {
                URCGenerationEnable = true;
                PipeTransformationEnable = false;
                InspectionEnable = false;
            } else if (FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED == "INSPECTION") {
                URCGenerationEnable = true;
                PipeTransformationEnable = true;
                InspectionEnable = false;
            }
            } catch (Exception ex) {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
            }
        }

        /// <summary>
        /// Requests the advance profile and shows a success message
        /// </summary>
        public async void SendRequest() {
            try {
            string user = SessionToken.SESSION_TOKEN;
            if (string.IsNullOrEmpty(FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED) || FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED == "MATERIAL TRANSFORMATION" || FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED == "INSPECTION") {
                if (!IsURCGenerationCheck && !IsPipeTransformationCheck && !IsInspectionCheck)
                    return;
                if (IsURCGenerationCheck)
                    FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED = "URC CREATION";
                if (IsPipeTransformationCheck)
                    FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED = "MATERIAL TRANSFORMATION";
                if (IsInspectionCheck)
                    FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED = "INSPECTION";
                string userInfoUpdate = JsonConvert.SerializeObject((object)FirebaseUser.CurrentUser);

                Firebase.Auth.User user1 = await AuthProvider.GetUserAsync(user);
                WSClient.PostOutSystemUser(userInfoUpdate, user1.LocalId, user1.Email);
                await _navigationService.GoBackAsync();
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, "Request sent successfully.\n If you need more information about the status of your request, please contact support@pipetracer.example.");
            } else if (FirebaseUser.CurrentUser.ADVANCE_PROFILE_REQUIRED == "URC CREATION" && FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED == "") {
                await _navigationService.GoBackAsync();
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "You have already require an advance profile.");
            }
            } catch (Exception ex) {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
            }
        }
        /// <summary>
        /// Closes the popup when close button is called.
        /// </summary>
        private async void ClosePopUp() => await _navigationService.GoBackAsync();
        /// <summary>
        /// Toast to show the information of the info-icon with a little tap.
        /// </summary>
        /// <param name="parameter">String defined in parameter</param>
        private async void OnInfoIcon(object parameter) {
            string data = parameter as string;
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, data);
        }
    }
}
