/*
 * Drives the activation request screen by checking device activation and routing the user onward.
 * The constructor creates two commands, which can run only while IsBusy is false, and then
 * initializes the HTTP client. When authentication succeeds, CheckAppActivation runs. If the
 * device is activated, it requests permissions and goes to the terms page, the introduction or the
 * home page. Otherwise it reveals the activation controls. Both commands refresh the SSP user
 * first and then either show its status, re-check activation or open the authorization page.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Forms;
using Xamarin.Essentials;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Activation;
using PipeTracerShared.Utilities;
using PipeTracerShared.Services;

namespace PipeTracer.ViewModels
{
    public class RequestActivationPageViewModel : ViewModelBase
    {

        #region Constructor

        public INavigationService _navigationService;
        IDialogService _dialogService;

        public RequestActivationPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Commands are created before InitializeApp, so they already exist when the HTTP
            // client's success callback can start the activation check.
            RegisterCommands();
            InitializeApp();
        }

        #endregion

        #region Atributes

        string _statusActivation;
        DelegateCommand _openRequestActivationCommand;
        DelegateCommand _refreshCommand;
        /// <summary>
        /// Backs ControlActivationVisible, which the shown code only ever sets to true: when the
        /// device is not activated or a user refresh fails.
        /// </summary>
        bool controlActivationVisible;
        #endregion

        #region Properties

        public DelegateCommand OpenRequestActivationCommand { get => _openRequestActivationCommand; private set { if (Equals(_openRequestActivationCommand, value)) return; _openRequestActivationCommand = value; OnPropertyChanged(); } }
        public DelegateCommand RefreshCommand { get => _refreshCommand; private set { if (Equals(_refreshCommand, value)) return; _refreshCommand = value; OnPropertyChanged(); } }
        public string StatusActivation { get => _statusActivation; set { if (String.Equals(_statusActivation, value, StringComparison.Ordinal)) return; _statusActivation = value; RaisePropertyChanged(nameof(StatusActivation)); } }
        public bool ControlActivationVisible { get => controlActivationVisible; set { if (controlActivationVisible == value) return; controlActivationVisible = value; OnPropertyChanged(); } }
        #endregion

        #region Methods

        private void RegisterCommands()
        {
            OpenRequestActivationCommand = new DelegateCommand(async () => await Execute(OpenRequestActivation), () => !IsBusy);
            RefreshCommand = new DelegateCommand(async () => await Execute(RefreshSSPActivation), () => !IsBusy);
        }

        /// <summary>
        /// Success sets the status text, loads pending registration info and reruns the activation
        /// check. Any failure has already been reported in a dialog by UpdateUserActivation, so
        /// here it only reveals the activation controls.
        /// </summary>
        public async Task RefreshSSPActivation()
        {
            // Handle exception in UpdateUserActivation.
            bool isUserActivationUpdated = await UpdateUserActivation();
            if (isUserActivationUpdated)
            {
                HandleSSPUserRegisteredResponse();
            }
            else
            {
                ControlActivationVisible = true;
            }
        }

        private void HandleSSPUserRegisteredResponse()
        {
            string messageAcitvation = CreateSSPActivationMessage();
            SetActivationStatusMessage(messageAcitvation);
            SSPActivation.GetPendingRegistrationInfo();
            CheckAppActivation();
        }

        private string CreateSSPActivationMessage()
        {
            // The localized template gets the current SSP status inserted in its placeholder.
            return string.Format(LenguageResource.Text_ssp_status_information, SSPActivation.GetStatus());
        }

        private void SetActivationStatusMessage(string message)
        {
            StatusActivation = message;
        }

        /// <summary>
        /// Unlike TryUpdateUserActivation, this variant shows a dialog when the device is not
        /// registered instead of returning false silently.
        /// </summary>
        private async Task<bool> UpdateUserActivation()
        {
            try
            {
                SSPActivation.UpdateUser();
                return true;
            }
            catch (SSPUserDoesNotExistException)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_ssp_device_not_registered);
                return false;
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                return false;
            }
        }

        public void InitializeApp()
        {
            // Init takes a success callback and a failure callback. Only success continues into
            // the activation check. Failure just logs, so the screen stays as it is.
            HttpClient.Init(AppInfo.Name, AppInfo.VersionString, async response =>
            {
                Logger.Info("Authenticate", "Authentication successfully initialized");
                
                CheckAppActivation();
                
            }, response =>
            {
                Logger.Warning("Authenticate", "Authentication failed to initialize");
                
                if (response.MustLogin == true)
                {
                    Logger.Warning("Authenticate", "Must login");
                }

            });
        }


        /// <summary>
        /// This is async void, so callers such as HandleSSPUserRegisteredResponse and
        /// OpenRequestActivation continue without waiting for the permission prompts or navigation
        /// to finish.
        /// </summary>
        private async void CheckAppActivation()
        {             
            // Comprobar si el dispositivo está activado.
            if (IsAppActivated())
            {
                // Permissions are requested before any navigation, and RequestPermisions can end
                // the process when storage access is denied.
                await RequestPermisions();

                // Checkear si las condiciones han sido aceptadas.
                if (!IsTermsAndConditionsAccepted())
                {
                    await Task.Delay(100);
                    await _navigationService.NavigateAsync("TermsAndConditionsPage");
                }
                else
                {
                    ContinueToHomeView();
                }
            }
            else
            {
                ControlActivationVisible = true;
            }
        }

        private async void ContinueToHomeView()
        {
            // The stack is first reset to the root. After that, either the introduction page is
            // pushed or the absolute URI rebuilds the stack as NavigationPage/HomePage.
            await _navigationService.GoBackToRootAsync();
            if (HasToShowIntroduction())
            {
                ShowIntroduction();
            }
            else
            {
                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
            }
        }

        private bool IsAppActivated()
        {
            return ActivationManager.IsAppActivated(DeviceId);
        }

        private static bool IsTermsAndConditionsAccepted()
        {
            // The terms page is shown until this stored flag reads true.
            return Settings.GetBool("DISCLAIMER_ACCEPTED");
        }

        /// <summary>
        /// If the update succeeds and the device is already activated, it goes through the normal
        /// activation check. If the update succeeds but the device is not activated, the user must
        /// confirm deactivating the previous activation. Yes clears the status and opens the
        /// authorization page, and No does nothing. If the update fails, for example because the
        /// SSP user does not exist, the authorization page opens directly.
        /// </summary>
        private async Task OpenRequestActivation()
        {
            bool isUserUpdated = await TryUpdateUserActivation();

            if (isUserUpdated)
            {
                if (IsAppActivated())
                {
                    CheckAppActivation();
                }
                else if (await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_previous_activation_will_be_deactivated_message, LenguageResource.LabelYes, LenguageResource.LabelNo))
                {
                    StatusActivation = string.Empty;
                    ShowSSPActivationWindow();
                }
                return;
            }
            ShowSSPActivationWindow();
        }

        private async void ShowSSPActivationWindow()
        {
            await Task.Delay(100);
            // The authorization page is opened with no navigation parameters, and the two boolean
            // flags are passed as true.
            await _navigationService.NavigateAsync("AuthorizationPage", null, true, true);
        }

        /// <summary>
        /// A missing SSP user returns false without a dialog, which sends OpenRequestActivation
        /// straight to the authorization page. Other errors show their message first.
        /// </summary>
        private async Task<bool> TryUpdateUserActivation()
        {
            try
            {
                SSPActivation.UpdateUser();
                return true;
            }
            catch (SSPUserDoesNotExistException)
            {
                return false;
            }
            catch (Exception e)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
                return false;
            }
        }

        private async void ShowIntroduction()
        {
            await _navigationService.NavigateAsync("IntroductionPage");
        }

        private bool HasToShowIntroduction()
        {
            // The introduction keeps appearing on each pass until the INTRODUCTION_SKIPPED setting
            // reads true.
            return !Settings.GetBool("INTRODUCTION_SKIPPED");
        }

        private async Task RequestPermisions()
        {
            // Bluetooth permissions are requested first, then storage read and write are checked
            // in order.
            await DependencyService.Get<IPlatformHelpers>().CheckAndRequestBluetoothPermissions();

            PermisionsManager permissionsManager = new PermisionsManager(_dialogService);
            bool isStorageReadPermisionGranted = await permissionsManager.IsStorageReadPermissionGranted();
            bool isStorageWritePermisionGranted = await permissionsManager.IsStorageWritePermissionGranted();

            if (!isStorageReadPermisionGranted || !isStorageWritePermisionGranted)
            {
                // Killing the process means location permissions are requested only when both
                // storage permissions were granted.
                Process.GetCurrentProcess().Kill();
            }

            await RequestLocationPermisions("RequestPermisions");
        }

        #endregion
    }
}
