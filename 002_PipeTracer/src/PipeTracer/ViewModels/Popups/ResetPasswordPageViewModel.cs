using Firebase.Auth;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using PipeTracerShared.Utilities;
using System;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups {
    /// <summary>
    /// Handles the logic for the Reset password pop-up page
    /// </summary>   
    public class ResetPasswordPageViewModel : ViewModelBase {
        /// <summary>
        /// Instance of INavigationService to navigate between scenes
        /// </summary>
        public INavigationService _navigationService;
        /// <summary>
        /// Instance of IDialogService to show pop-up and messages
        /// </summary>
        private IDialogService _dialogService;
        /// <summary>
        /// The Autentication controller using Firebase.
        /// </summary>
        private FirebaseAuthProvider AuthProvider;
        private string _popUpTitle;
        private string _email;
        private Command _confirmCommand;

        /// <summary>
        /// Gets or sets the Title/Message shown in popup
        /// </summary>
        public string PopUpTitle {
            get => _popUpTitle;
            set {
                if (string.Equals(_popUpTitle, value, StringComparison.Ordinal))
                    return;
                _popUpTitle = value;
                RaisePropertyChanged("PopUpTitle");
            }
        }
        /// <summary>
        /// User information.
        /// </summary>
        public string UserEmail {
            get => _email;
            set {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                    return;
                _email = value;
                RaisePropertyChanged("UserEmail");
            }
        }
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
        /// Receive, initialize and load all services and parameters for the "Reset Password" page
        /// </summary>
        /// <param name="navigationService">Receive the navigation service</param>
        /// <param name="styleManager">Receive the Style Manager to receive the selected style and implement a theme</param>
        public ResetPasswordPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager) {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
            // Autenticar en Firebase
            AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
        }
        /// <summary>
        /// Initializes the ResetPasswordPageViewModel with navigation parameters.
        /// </summary>
        /// <param name="parameters">It must contain "UserEmail" parameter.</param>
        public override void Initialize(INavigationParameters parameters) {
            base.Initialize(parameters);
            // Retrieve common elements from navigation parameters if available.
            if (parameters.ContainsKey("Title"))
                PopUpTitle = ((string)parameters["Title"]);

            if (parameters.ContainsKey("UserEmail"))
                UserEmail = ((string)parameters["UserEmail"]);
        }
        /// <summary>
        /// Sends the reset password request in Firebase
        /// </summary>
        private async void Confirm() {
            if (string.IsNullOrEmpty(UserEmail)) {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelErrorEmailInput);
            } else if (UserEmail.ToUpper().Contains("QUADEBEX")) {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelErrorQuadebexEmail);
            } else {
                try {
                    await AuthProvider.SendPasswordResetEmailAsync(UserEmail, null);
                    await _navigationService.GoBackAsync();
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelSuccessEmail);
                } catch {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelFailedEmail);
                }
            }
        }
    }
}
