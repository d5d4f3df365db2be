/*
 * Finishes registering a MicrosoftAdUser by recording what they use the app for. OnNavigatedTo
 * collects the user, an optional action and an Azure token. Confirm turns the three checkboxes
 * into a comma-separated UsingFor value and requires it to be non-empty. It then either creates a
 * new Firebase account or looks up an existing one from the token, posts the profile through
 * WSClient, stores the email in SecureStorage and logs in through a fresh LogInPageViewModel. Two
 * helpers map an SSPUpdateUserResponse's roles and status to profile and group strings.
 */
using Firebase.Auth;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using Prism.Navigation;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Essentials;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracerShared.Services.Responses.SelfServicePortal;
using BelreTo.Controls.CustomDialogs.Services;
using System;

namespace PipeTracer.ViewModels.Popups
{
    public class UsingForPageViewModel : ViewModelBase
    {
        #region public objects
        /// <summary>
        /// The three services are kept so Confirm can build a LogInPageViewModel with the same
        /// navigation, style and dialog services.
        /// </summary>
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        public IStyleManager _styleManager;
        /// <summary>
        /// Built once in the constructor from the FIREBASE_API_KEY setting and used for every
        /// Firebase call in Confirm.
        /// </summary>
        FirebaseAuthProvider AuthProvider;
        /// <summary>
        /// Confirm overwrites Value from the checkboxes before validating, so the constructor's
        /// rule in effect checks that at least one box is ticked.
        /// </summary>
        public ValidatableObject<string> UsingFor
        {
            get
            {
                return _usingFor;
            }
            set
            {
                if (Equals(UsingFor, value))
                    return;
                _usingFor = value;
                OnPropertyChanged(nameof(UsingFor));
            }
        }
        private ValidatableObject<string> _usingFor = new ValidatableObject<string>();

        private bool _isRigOperationsCheck;
        public bool IsRigOperationsCheck
        {
            get
            {
                return _isRigOperationsCheck;
            }

            set
            {
                if (_isRigOperationsCheck == value)
                    return;
                _isRigOperationsCheck = value;
                OnPropertyChanged(nameof(IsRigOperationsCheck));
            }
        }

        private bool _isMillOperationsCheck;
        public bool IsMillOperationsCheck
        {
            get
            {
                return _isMillOperationsCheck;
            }

            set
            {
                if (_isMillOperationsCheck == value)
                    return;
                _isMillOperationsCheck = value;
                OnPropertyChanged(nameof(IsMillOperationsCheck));
            }
        }

        private bool _isYardOperationsCheck;
        public bool IsYardOperationsCheck
        {
            get
            {
                return _isYardOperationsCheck;
            }

            set
            {
                if (_isYardOperationsCheck == value)
                    return;
                _isYardOperationsCheck = value;
                OnPropertyChanged(nameof(IsYardOperationsCheck));
            }
        }
        public Command ConfirmCommand
        {
            get
            {
                return _confirmCommand;
            }

            set
            {
                if (Equals(_confirmCommand, value))
                    return;
                _confirmCommand = value;
                OnPropertyChanged(nameof(ConfirmCommand));
            }
        }
        private Command _confirmCommand;
        /// <summary>
        /// maUser, action and azureToken come from navigation parameters; a null or empty action
        /// selects the account-creation path in Confirm.
        /// </summary>
        public MicrosoftAdUser maUser;
        public string action;
        public string azureToken;
        #endregion

        #region private objects and properties

        #endregion

        #region constructor
        public UsingForPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _styleManager = styleManager;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
            AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
            // This is the only rule: an empty joined string fails validation and shows the
            // required-fields message.
            UsingFor.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelManualTubeFieldsRequired
            });
        }
        public override void Initialize(INavigationParameters parameters)
        {
        }
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            MicrosoftAdUser user;
            // Each key is optional; a missing key leaves the field as it was.
            if (parameters.TryGetValue("user", out user))
            {
                maUser = user;
            }

            string Action;
            if (parameters.TryGetValue("action", out Action))
            {
                action = Action;
            }

            string AzureToken;
            if (parameters.TryGetValue("azureToken", out AzureToken))
            {
                azureToken = AzureToken;
            }
        }

        async void Confirm()
        {
            // IsBusy is cleared at the end on every path, including failed validation and a caught
            // exception.
            IsBusy = true;
            // A new login view model is created per call; its getProfileInfo, PrepareUserProfile
            // and LogIn are the steps reused below.
            LogInPageViewModel login = new LogInPageViewModel(_navigationService, _styleManager, _dialogService);
            List<string> auxiliar = new List<string>();
            if (IsRigOperationsCheck)
            {
                auxiliar.Add("RigOperations");
            }
            if (IsYardOperationsCheck)
            {
                auxiliar.Add("YardOperations");
            }
            if (IsMillOperationsCheck)
            {
                auxiliar.Add("MillOperations");
            }
            // The order is always Rig, Yard, Mill: ticking rig and mill gives "RigOperations,
            // MillOperations". Ticking none gives an empty string, which fails validation and
            // skips every network call.
            UsingFor.Value = string.Join(", ", auxiliar);
            if (UsingFor.Validate())
            {
                try
                {
                    // With no action, a new Firebase account is created from maUser.mail and the
                    // shared QUADEBEX_USER_PASSWORD setting, and that same password is used for
                    // the login at the end.
                    if (string.IsNullOrEmpty(action))
                    {
                        FirebaseAuthLink auth = await AuthProvider.CreateUserWithEmailAndPasswordAsync(maUser.mail, Settings.GetString("QUADEBEX_USER_PASSWORD"));
                        string tokken = auth.FirebaseToken;
                        // The verification email is requested with the new account's token before
                        // any profile work.
                        await AuthProvider.SendEmailVerificationAsync(tokken);

                        // Profile info is fetched first; PrepareUserProfile then builds the
                        // payload that is posted along with the Firebase LocalId and email.
                        await login.getProfileInfo(maUser);
                        User firebaseInfo = await AuthProvider.GetUserAsync(tokken);
                        await WSClient.PostOutSystemUser(login.PrepareUserProfile(maUser, UsingFor.Value, firebaseInfo.LocalId, migratedGroup, migratedProfile), firebaseInfo.LocalId, firebaseInfo.Email);
                        // The email is saved before LogIn runs, on both paths.
                        await SecureStorage.SetAsync("quadebexEmail", firebaseInfo.Email);
                        
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, "Account succesfully created.");
                        FirebaseLogger.SendSuccessSignup(firebaseInfo.LocalId, firebaseInfo.Email, "QUADEBEX");
                        await login.LogIn(firebaseInfo.Email, Settings.GetString("QUADEBEX_USER_PASSWORD"));
                    }
                    else
                    {
                        // Here the passed azureToken is used as the Firebase token; no account is
                        // created, and no success dialog or signup event is sent.
                        User firebaseInfo = await AuthProvider.GetUserAsync(azureToken);
                        await WSClient.PostOutSystemUser(login.PrepareUserProfile(maUser, UsingFor.Value, firebaseInfo.LocalId, migratedGroup, migratedProfile), firebaseInfo.LocalId, firebaseInfo.Email);
                        await SecureStorage.SetAsync("quadebexEmail", firebaseInfo.Email);
                        await login.LogIn(firebaseInfo.Email, Settings.GetString("QUADEBEX_USER_PASSWORD"));
                    }
                }
                catch (Exception ex)
                {
                    // A failure at any step of either path is logged and its message shown to the
                    // user; steps already finished, such as creating the account, are not undone.
                    Logger.Error("Confirm", ex.Message);
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, ex.Message);
                }
            }
            IsBusy = false;
        }
        public class UsingForQuadebexUserList
        {
            /// <summary>
            /// Static, so one value is shared by every instance and caller in the process.
            /// </summary>
            public static string usingForQuadebex { get; set; }

            public static void SetUsingForList(string list)
            {
                usingForQuadebex = list;
            }
        }

        /// <summary>
        /// Both are passed to PrepareUserProfile in Confirm; they start empty, and the two Migrate
        /// methods return their results rather than setting these fields.
        /// </summary>
        public string migratedGroup = "";

        public string migratedProfile = "";
        /// <summary>
        /// The checks run in priority order and match whole list entries. Roles ["Update",
        /// "Rethreading Update"] give "MATERIAL TRANSFORMATION", because that check comes before
        /// the plain "Update" one. With no match the result is an empty string. The result is
        /// already complete, so awaiting it does no asynchronous work.
        /// </summary>
        public Task<string> MigrateTTDBRoles(SSPUpdateUserResponse TTDBUSER)
        {
            List<string> auxiliarList = TTDBUSER.Rol;
            if (auxiliarList.Contains("BaptizerURCCreatorFull") || auxiliarList.Contains("BaptizerURCCreatorAccesories"))
            {
                return Task.FromResult("URC CREATION");
            }
            if (auxiliarList.Contains("Rethreading Update"))
            {
                return Task.FromResult("MATERIAL TRANSFORMATION");
            }
            if (auxiliarList.Contains("Update"))
            {
                return Task.FromResult("INSPECTION");
            }

            return Task.FromResult("");
        }
        public Task<string> MigrateTTDBGroup(SSPUpdateUserResponse TTDBUSER)
        {
            // The comparison is exact and case-sensitive: only "Active" keeps the user's GroupId;
            // any other status, null included, yields "QUADEBEX-GENERIC".
            if (TTDBUSER.Status == "Active")
            {
                return Task.FromResult(TTDBUSER.GroupId);
            }
            else
            {
                return Task.FromResult("QUADEBEX-GENERIC");
            }
        }
        #endregion
    }
}
