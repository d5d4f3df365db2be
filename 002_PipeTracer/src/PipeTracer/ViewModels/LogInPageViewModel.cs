/*
 * Runs the login screen and decides how a user gets into the app. The constructor picks one of
 * three paths. With no network and no stored last access it shows a connection page. Without full
 * internet it tries an offline login from values cached in secure storage. Otherwise it tries an
 * automatic login with stored credentials. Three flags (IsSelecTypeOfUser, IsLoginTypeUser,
 * IsExternalUserLogIn) choose which panel the view shows, and the commands move between them.
 * Directory sign-in users are logged in with a shared password setting, or sent to UsingForPage
 * when not yet registered. The helper methods map email domains to group ids, build the new user's
 * profile JSON and normalise date strings to the "MM/dd/yyyy hh:mm:ss tt" pattern.
 */
using Firebase.Auth;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Rg.Plugins.Popup.Services;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelreTo.Controls.CustomDialogs.Services;
using ApiHttpClient = PipeTracerShared.Services.HttpClient;
using Command = Xamarin.Forms.Command;

namespace PipeTracer.ViewModels
{
    public partial class LogInPageViewModel : ViewModelBase
    {
        #region Attributes     
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        public IStyleManager _styleManager;
        private string _userEmail;
        /// <summary>
        /// Written by addFormatDate as a side effect, so it holds whatever date that method parsed
        /// last.
        /// </summary>
        public DateTime parsedDate;
        private string _userPassword;
        private bool _autoLogIn;
        /// <summary>
        /// Resource path of the eye icon beside the password entry; SeeHidePassword swaps it
        /// between two paths.
        /// </summary>
        private string passwordImage;
        /// <summary>
        /// True while the password entry is masked; the constructor sets it true to match the
        /// initial eye icon.
        /// </summary>
        private bool isPassword;
        /// <summary>
        /// Set and cleared inside RegisterQuadebexUser so that overlapping calls navigate to
        /// UsingForPage only once.
        /// </summary>
        private bool isUsingForFlag;
        /// <summary>
        /// Along with isExternalUserLogIn and isSelecTypeOfUser, drives which login panel is
        /// visible; the commands and login paths set all three together.
        /// </summary>
        private bool isLoginTypeUser;
        private bool isLogin;
        private bool isExternalUserLogIn;
        private bool isSelecTypeOfUser;
        /// <summary>
        /// Created only in the constructor's online branch, so it stays null after an offline or
        /// no-network start.
        /// </summary>
        private FirebaseAuthProvider AuthProvider;
        public IFirebaseRemoteConfigServices _remoteConfig;
        /// <summary>
        /// PrepareUserProfile compares this with "MIGRATED-INACTIVE" to choose the "MIGRATION"
        /// state instead of Approved.
        /// </summary>
        private string isTTDBActivated;
        /// <summary>
        /// Copied from IsLoginTypeUser by TryExternalUserAutoLogIn and passed on to
        /// RegisterExternalUsersPage.
        /// </summary>
        private bool personalQuadebexRegister;
        /// <summary>
        /// Last user returned by the interactive directory sign-in in TryQuadebexAutoLogIn; it may
        /// be null when the sign-in yields nothing.
        /// </summary>
        private MicrosoftAdUser _adUser;
        private Command seeHidePasswordCommand;
        private Command logInCommand;
        private Command goToSelecTypeOfUserCommand;
        private Command goToQuadebexlUserLogInCommand;
        private Command goToExternalUserLogInCommand;
        private Command goToExternalUserRegisterCommand;
        private Command openResetPasswordPopUpCommand;
        private Command openHelpPopUpCommand;
        private Command registerQuadebexUserCommad;
        private Command quadebexUserSelectionCommand;

        /// <summary>
        /// Group id for a new directory user: filled by getProfileInfo, and replaced by a migrated
        /// group in PrepareUserProfile when one is given.
        /// </summary>
        public string _domainGroupID;
        #endregion

        #region Public Properties
        /// <summary>
        /// Like the other properties here, it skips the change notification when the value is
        /// unchanged, using an ordinal comparison for strings.
        /// </summary>
        public string PasswordImage
        {
            get { return passwordImage; }
            set
            {
                if (String.Equals(passwordImage, value, StringComparison.Ordinal)) return;
                passwordImage = value;
                OnPropertyChanged(nameof(PasswordImage));
            }
        }

        public bool IsPassword
        {
            get
            {
                return isPassword;
            }
            set
            {
                if (isPassword == value)
                {
                    return;
                }
                isPassword = value;
                OnPropertyChanged(nameof(IsPassword));
            }
        }

        public bool IsUsingForFlag
        {
            get
            {
                return isUsingForFlag;
            }
            set
            {
                if (isUsingForFlag == value)
                {
                    return;
                }
                isUsingForFlag = value;
                OnPropertyChanged(nameof(IsUsingForFlag));
            }
        }

        public bool IsLoginTypeUser
        {
            get
            {
                return isLoginTypeUser;
            }
            set
            {
                if (isLoginTypeUser == value)
                {
                    return;
                }
                isLoginTypeUser = value;
                OnPropertyChanged(nameof(IsLoginTypeUser));
            }
        }

        public bool IsLogin
        {
            get
            {
                return isLogin;
            }
            set
            {
                if (isLogin == value)
                {
                    return;
                }
                isLogin = value;
                OnPropertyChanged(nameof(IsLogin));
            }
        }

        public bool IsExternalUserLogIn
        {
            get
            {
                return isExternalUserLogIn;
            }
            set
            {
                if (isExternalUserLogIn == value)
                {
                    return;
                }
                isExternalUserLogIn = value;
                OnPropertyChanged(nameof(IsExternalUserLogIn));
            }
        }

        public bool IsSelecTypeOfUser
        {
            get
            {
                return isSelecTypeOfUser;
            }
            set
            {
                if (isSelecTypeOfUser == value)
                {
                    return;
                }
                isSelecTypeOfUser = value;
                OnPropertyChanged(nameof(IsSelecTypeOfUser));
            }
        }

        public string IsTTDBActivated
        {
            get { return isTTDBActivated; }
            set
            {
                if (String.Equals(isTTDBActivated, value, StringComparison.Ordinal)) return;
                isTTDBActivated = value;
                OnPropertyChanged(nameof(IsTTDBActivated));
            }
        }

        public bool PersonalQuadebexRegister
        {
            get
            {
                return personalQuadebexRegister;
            }
            set
            {
                if (personalQuadebexRegister == value)
                {
                    return;
                }
                personalQuadebexRegister = value;
                OnPropertyChanged(nameof(PersonalQuadebexRegister));
            }
        }

        /// <summary>
        /// Raises the change with the literal name "adUser", which matches this property's
        /// lower-case name.
        /// </summary>
        public MicrosoftAdUser adUser
        {
            get => _adUser;
            set
            {
                if (Object.Equals(_adUser, value))
                {
                    return;
                }
                _adUser = value;
                OnPropertyChanged("adUser");
            }
        }
        #endregion

        #region Constructors     
        /// <summary>
        /// Commands and the HTTP client are set up before the network check, so every branch below
        /// can rely on them. The stored "lastAccess" value is read by blocking on the task's
        /// Result, because a constructor cannot await.
        /// </summary>
        public LogInPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService): base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _styleManager = styleManager;
            IsPassword = true;
            PasswordImage = "resource://PipeTracer.Resources.Images.eye-password.svg";
            RegisterCommands();
            InitializeApp();
            var result = SecureStorage.GetAsync("lastAccess").Result;
            // With no network at all, only a device that has logged in before (a "lastAccess"
            // value exists) may go on to the offline path.
            if (Connectivity.NetworkAccess == NetworkAccess.None && result == null)
            {
                Task.Run(async () =>
                {
                    await _navigationService.NavigateAsync("InternetConnectionFailedPage");
                });
            }
            else
            {
                // Covers any state other than full internet, including no network with a stored
                // last access, and local or constrained access.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    try
                    {
                        OffLogin();
                    }
                    catch { }
                    finally
                    {
                        // The finally block resets the panels to the user-type selector whether or
                        // not OffLogin threw.
                        IsSelecTypeOfUser = true;
                        IsLoginTypeUser = false;
                        IsExternalUserLogIn = false;
                    }
                }
                else
                {
                    // The Firebase provider is built from the API key in Settings before the
                    // auto-login attempt.
                    AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
                    TryExternalUserAutoLogIn();
                    // IsLogin becomes true only in CheckAppActivation, after the terms are
                    // accepted; while it is false, the selector panel is shown.
                    if (!IsLogin)
                    {
                        IsSelecTypeOfUser = true;
                        IsLoginTypeUser = false;
                        IsExternalUserLogIn = false;
                    }
                }
            }

        }
        #endregion

        #region  Commands 
        public Command SeeHidePasswordCommand
        {
            get { return seeHidePasswordCommand; }
            set
            {
                if (Object.Equals(seeHidePasswordCommand, value)) return;
                seeHidePasswordCommand = value;
                OnPropertyChanged(nameof(SeeHidePasswordCommand));
            }
        }

        public Command LogInCommand
        {
            get { return logInCommand; }
            set
            {
                if (Object.Equals(logInCommand, value)) return;
                logInCommand = value;
                OnPropertyChanged(nameof(LogInCommand));
            }
        }

        public Command GoToSelecTypeOfUserCommand
        {
            get { return goToSelecTypeOfUserCommand; }
            set
            {
                if (Object.Equals(goToSelecTypeOfUserCommand, value)) return;
                goToSelecTypeOfUserCommand = value;
                OnPropertyChanged(nameof(GoToSelecTypeOfUserCommand));
            }
        }

        public Command GoToQuadebexlUserLogInCommand
        {
            get { return goToQuadebexlUserLogInCommand; }
            set
            {
                if (Object.Equals(goToQuadebexlUserLogInCommand, value)) return;
                goToQuadebexlUserLogInCommand = value;
                OnPropertyChanged(nameof(GoToQuadebexlUserLogInCommand));
            }
        }

        public Command GoToExternalUserLogInCommand
        {
            get { return goToExternalUserLogInCommand; }
            set
            {
                if (Object.Equals(goToExternalUserLogInCommand, value)) return;
                goToExternalUserLogInCommand = value;
                OnPropertyChanged(nameof(GoToExternalUserLogInCommand));
            }
        }

        public Command GoToExternalUserRegisterCommand
        {
            get { return goToExternalUserRegisterCommand; }
            set
            {
                if (Object.Equals(goToExternalUserRegisterCommand, value)) return;
                goToExternalUserRegisterCommand = value;
                OnPropertyChanged(nameof(GoToExternalUserRegisterCommand));
            }
        }

        public Command OpenResetPasswordPopUpCommand
        {
            get { return openResetPasswordPopUpCommand; }
            set
            {
                if (Object.Equals(openResetPasswordPopUpCommand, value)) return;
                openResetPasswordPopUpCommand = value;
                OnPropertyChanged(nameof(OpenResetPasswordPopUpCommand));
            }
        }

        public Command OpenHelpPopUpCommand
        {
            get { return openHelpPopUpCommand; }
            set
            {
                if (Object.Equals(openHelpPopUpCommand, value)) return;
                openHelpPopUpCommand = value;
                OnPropertyChanged(nameof(OpenHelpPopUpCommand));
            }
        }

        public Command RegisterQuadebexUserCommad
        {
            get { return registerQuadebexUserCommad; }
            set
            {
                if (Object.Equals(registerQuadebexUserCommad, value)) return;
                registerQuadebexUserCommad = value;
                OnPropertyChanged(nameof(RegisterQuadebexUserCommad));
            }
        }

        public Command QuadebexUserSelectionCommand
        {
            get { return quadebexUserSelectionCommand; }
            set
            {
                if (Object.Equals(quadebexUserSelectionCommand, value)) return;
                quadebexUserSelectionCommand = value;
                OnPropertyChanged(nameof(QuadebexUserSelectionCommand));
            }
        }

        /// <summary>
        /// Bound to the entry fields; LogInSubmit reads UserEmail and UserPassword at the moment
        /// the command runs.
        /// </summary>
        public string UserEmail
        {
            get { return _userEmail; }
            set
            {
                if (String.Equals(_userEmail, value, StringComparison.Ordinal)) return;
                _userEmail = value;
                RaisePropertyChanged(nameof(UserEmail));
            }
        }

        public string UserPassword
        {
            get { return _userPassword; }
            set
            {
                if (String.Equals(_userPassword, value, StringComparison.Ordinal)) return;
                _userPassword = value;
                RaisePropertyChanged(nameof(UserPassword));
            }
        }
        #endregion

        #region  Methods 
        /// <summary>
        /// async void so it can back a Command; the bool that LogIn returns is ignored here.
        /// </summary>
        private async void LogInSubmit()
        {
            await LogIn(UserEmail, UserPassword);
        }
        /// <summary>
        /// Navigate to view for external user registration
        /// </summary>
        private async void GoToExternalUserRegister()
        {
            // Tells the registration page whether the user came through the Quadebex login-type
            // panel.
            var param = new NavigationParameters
            {
                { "PersonalQuadebexRegister", PersonalQuadebexRegister }
            };

            await _navigationService.NavigateAsync("RegisterExternalUsersPage", param);
        }
        private async void OpenResetPasswordPopUp()
        {
            // The same short pause that this class uses before several navigations.
            await Task.Delay(100);
            await _navigationService.NavigateAsync("ResetPasswordPage");
        }
        /// <summary>
        /// Open help pop up
        /// </summary>
        private async void OpenHelpPopUp()
        {
            // Shows a fixed help message with a support contact; it has no other effect.
            await _dialogService.ShowInformationDialogAsync("Help", "If you are experiencing any difficulties logging on, please email app.support@mail.example");
        }
        /// <summary>
        /// Logging in off line if can't connect to internet
        /// </summary>
        private async void OffLogin()
        {
            string lastAccess;
            string status;
            string validEmail = await SecureStorage.GetAsync("validEmail");
            lastAccess = await SecureStorage.GetAsync("lastAccess");
            // The stored value is normalised so that the exact en-US parse below accepts it.
            lastAccess = lastAccess == null ? null : addFormatDate(lastAccess);
            status = await SecureStorage.GetAsync("status");
            // The cutoff is now minus 180 days. It is turned into a string with the current
            // culture and then normalised, so both sides are compared in the same format and to
            // whole seconds.
            var currentLastAccess = DateTime.Now; currentLastAccess = currentLastAccess.AddDays(-(180));
            var date = currentLastAccess.ToString();
            var parsedcurrentLastAccess = addFormatDate(date);
            // A missing last access becomes DateTime.MinValue, which is earlier than any cutoff,
            // so the check below fails.
            var parseDateLastAccessSecureStorage = lastAccess == null ? DateTime.MinValue : DateTime.ParseExact(lastAccess, "MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
            var parseDate = DateTime.ParseExact(parsedcurrentLastAccess, "MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
            // && binds tighter than ||, so the first group needs all three values missing. Any
            // single remaining clause is enough to reject. For example, a last access 200 days ago
            // lies before the cutoff and is rejected.
            if (validEmail == null && lastAccess == null && status == null || validEmail != "TRUE" || (status != FirebaseUsetState.Approved.ToString().ToUpper() && status != "MIGRATION") || parseDateLastAccessSecureStorage < parseDate)
            {
                // Clears every cached credential and profile value, so later offline attempts also
                // fail until an online login stores them again.
                SecureStorage.RemoveAll();
                IsBusy = false;
                try
                {
                    await Task.Delay(100);
                    await _navigationService.NavigateAsync("ConectionErrorPage");
                }
                catch { }
            }
            else
            {
                // Rebuilds the current user from the separate secure-storage keys; any key that
                // was never stored gives null.
                FirebaseUser.SetCurrentUser(new FirebaseUserDetails()
                {
                    NAME = await SecureStorage.GetAsync("name"),
                    COMPANY = await SecureStorage.GetAsync("company"),
                    EMAIL = await SecureStorage.GetAsync("email"),
                    COUNTRY = await SecureStorage.GetAsync("country"),
                    STATUS = await SecureStorage.GetAsync("status"),
                    USING_FOR = await SecureStorage.GetAsync("usingFor"),
                    GROUP_REQUESTED = await SecureStorage.GetAsync("groupIDRequested"),
                    GROUP_ASSIGNED = await SecureStorage.GetAsync("groupIDAssigned"),
                    ADVANCE_PROFILE_REQUIRED = await SecureStorage.GetAsync("advanceProfileRequested"),
                    ADVANCE_PROFILE_ASSIGNED = await SecureStorage.GetAsync("advanceProfileAssigned"),
                    QUADEBEX_REF_MAIL = await SecureStorage.GetAsync("quadebexRefEmail"),
                    QUADEBEX_AUTHORIZER = await SecureStorage.GetAsync("quadebexAuthorizer"),
                    UPDATE_DATE = await SecureStorage.GetAsync("updateDate"),
                    LAST_ACCESS = await SecureStorage.GetAsync("lastAccess"),
                    VALID_EMAIL = await SecureStorage.GetAsync("validEmail")
                });
                CheckAppActivation();
            }
        }
        /// <summary>
        /// The two lambdas only switch panels: the first moves from the selector to the login-type
        /// panel, the second returns to the selector.
        /// </summary>
        private void RegisterCommands()
        {
            GoToQuadebexlUserLogInCommand = new Command(TryQuadebexAutoLogIn);
            GoToExternalUserLogInCommand = new Command(TryExternalUserAutoLogIn);
            QuadebexUserSelectionCommand = new Command(() =>
            {
                IsSelecTypeOfUser = false;
                IsLoginTypeUser = true;
            });

            GoToSelecTypeOfUserCommand = new Command(() =>
            {
                IsExternalUserLogIn = false;
                IsLoginTypeUser = false;
                IsSelecTypeOfUser = true;
            });

            LogInCommand = new Command(LogInSubmit);
            GoToExternalUserRegisterCommand = new Command(GoToExternalUserRegister);
            OpenResetPasswordPopUpCommand = new Command(OpenResetPasswordPopUp);
            OpenHelpPopUpCommand = new Command(OpenHelpPopUp);
            SeeHidePasswordCommand = new Command(SeeHidePassword);
        }

        /// <summary>
        /// Configures the shared API client with the app name and version; both callbacks only
        /// write to the log.
        /// </summary>
        public void InitializeApp()
        {
            ApiHttpClient.Init(AppInfo.Name, AppInfo.VersionString,
                (response) => // Success
                {
                    Logger.Info("Authenticate", "Authentication successfully initialized");
                },
                (response) => // Failure
                {
                    Logger.Warning("Authenticate", "Authentication failed to initialize");
                    if (response.MustLogin) Logger.Warning("Authenticate", "Must login");
                });

            IsBusy = false;
        }

        /// <summary>
        /// Permissions are requested first, and that step can end the process. Then the terms flag
        /// decides between the terms page and the home flow.
        /// </summary>
        private async void CheckAppActivation()
        {
            IsBusy = true;
            await RequestPermisions();
            var termsAccepted = IsTermsAndConditionsAccepted();

            if (!termsAccepted)
            {
                await Task.Delay(100);
                await _navigationService.NavigateAsync("TermsAndConditionsPage");
            }
            else
            {
                IsLogin = true;
                ContinueToHomeView();
            }
        }

        /// <summary>
        /// Bluetooth permissions come first. If storage read or write is denied, the process is
        /// killed, so the location request runs only when both are granted.
        /// </summary>
        private async Task RequestPermisions()
        {
            await DependencyService.Get<IPlatformHelpers>().CheckAndRequestBluetoothPermissions();
            var permissionsManager = new PermisionsManager(_dialogService);
            var isStorageReadPermisionGranted = await permissionsManager.IsStorageReadPermissionGranted();
            var isStorageWritePermisionGranted = await permissionsManager.IsStorageWritePermissionGranted();
            if (!isStorageReadPermisionGranted || !isStorageWritePermisionGranted)
            {
                Process.GetCurrentProcess().Kill();
            }
            await RequestLocationPermisions("RequestPermisions");
        }

        private static bool IsTermsAndConditionsAccepted()
        {
            // Reads the "DISCLAIMER_ACCEPTED" flag; the terms page is shown while it is false.
            return Settings.GetBool("DISCLAIMER_ACCEPTED");
        }

        /// <summary>
        /// Resets the stack to its root, then flips the "isFirstTimeRnOvLengthType" flag on every
        /// call. Traced: when it is unset it is written "false". On the next call it reads "false",
        /// so LAST_TOTAL_RN_OV_LENGTH_TITLE is cleared and "true" is written. On the call after
        /// that it is written "false" again.
        /// </summary>
        private async void ContinueToHomeView()
        {
            await Task.Delay(100);
            await  _navigationService.GoBackToRootAsync();
            string FirstInstall = await SecureStorage.GetAsync("isFirstTimeRnOvLengthType");
            if (FirstInstall == "false")
            {
                Settings.Put("LAST_TOTAL_RN_OV_LENGTH_TITLE", "");
                await SecureStorage.SetAsync("isFirstTimeRnOvLengthType", "true");
            }
            else { await SecureStorage.SetAsync("isFirstTimeRnOvLengthType", "false"); }

            // The introduction is shown until INTRODUCTION_SKIPPED is set; otherwise the absolute
            // URI replaces the whole stack with NavigationPage/HomePage.
            if (HasToShowIntroduction()) ShowIntroduction();
            else await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
        }

        private async void ShowIntroduction()
        {
            await _navigationService.NavigateAsync("IntroductionPage");
        }

        private bool HasToShowIntroduction()
        {
            return !Settings.GetBool("INTRODUCTION_SKIPPED");
        }

        /// <summary>
        /// A stored "quadebexEmail" skips the interactive sign-in and logs in directly. Both paths
        /// use the shared QUADEBEX_USER_PASSWORD setting rather than a password the user typed.
        /// </summary>
        private async void TryQuadebexAutoLogIn()
        {
            IsBusy = true;

            var Loadedemail = await SecureStorage.GetAsync("quadebexEmail");

            if (string.IsNullOrEmpty(Loadedemail))
            {
                var authADService = new MicrosoftAuthService();
                authADService.Initialize();
                MicrosoftAdUser user = await authADService.OnSignInAsync();
                adUser = user;
                // A null user or one with no mail counts as a failed directory sign-in.
                if (string.IsNullOrEmpty(user?.mail))
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "Active Directory authentication could not be established.");
                    IsBusy = false;
                }
                else
                {
                    var registerReadyFlag = await LogIn(user.mail, Settings.GetString("QUADEBEX_USER_PASSWORD"));
                    try
                    {
                        // Registration starts only when the login failed and the current user has
                        // no status.
                        if (!registerReadyFlag && string.IsNullOrEmpty(FirebaseUser.CurrentUser.STATUS))
                        {
                            RegisterQuadebexUser(user);
                        }
                    }
                    catch
                    {
                        // Reached if reading the current user's status throws; the decision then
                        // rests on the login result alone.
                        if (!registerReadyFlag)
                        {
                            RegisterQuadebexUser(user);
                        }
                    }
                }
            }
            else
            {
                await LogIn(Loadedemail, Settings.GetString("QUADEBEX_USER_PASSWORD"));
            }
        }

        /// <summary>
        /// Stores whether the login-type panel was active before the flags change below, for later
        /// use by GoToExternalUserRegister.
        /// </summary>
        private async void TryExternalUserAutoLogIn()
        {
            if (IsLoginTypeUser) { PersonalQuadebexRegister = true; }
            else { PersonalQuadebexRegister = false; }
            // On the very first launch, secure storage is wiped, so no stored values are reused.
            if (VersionTracking.IsFirstLaunchEver) { SecureStorage.RemoveAll(); }
            string loadedEmail = await SecureStorage.GetAsync("email");
            string loadedPassword = await SecureStorage.GetAsync("password");
            // With either stored value missing, the external login panel is shown for manual entry
            // instead of attempting a login.
            if (string.IsNullOrEmpty(loadedEmail) || string.IsNullOrEmpty(loadedPassword))
            {
                IsExternalUserLogIn = true;
                IsLoginTypeUser = false;
                IsSelecTypeOfUser = false;
            }
            else
            {
                var result = await LogIn(loadedEmail, loadedPassword);
                if (!result)
                {
                    IsExternalUserLogIn = true;
                    IsLoginTypeUser = false;
                    IsSelecTypeOfUser = false;
                }
            }
        }

        //Load firbase configuration information and check where the id of the group that corresponds to Quadebex
        public async Task getProfileInfo(MicrosoftAdUser maUser)
        {
            //Load firebase configuration collections
            await DependencyService.Get<IFirebaseRemoteConfigServices>().GetLogInConfigurations();

            //Load groups and domains
            _domainGroupID = GetGroupFromDomain(maUser.mail);
            // Domain lookup comes first; the QUADEBEX-USERS entity group is the fallback when no
            // domain matches.
            if (string.IsNullOrEmpty(_domainGroupID))
            {
                var entity = "QUADEBEX-USERS";
                _domainGroupID = GetGroupFromEntity(entity);
            }
        }

        //Set profile information of the quadebex user that is trying to sign in for the first time
        public string PrepareUserProfile(MicrosoftAdUser maUser,string usingforlist, string UID, string migratedGroup, string migratedProfile)
        {
            //Create object with profile information
            try
            {
                // The state is Approved, or "MIGRATION" when IsTTDBActivated is
                // "MIGRATED-INACTIVE".
                var state = FirebaseUsetState.Approved.ToString();

                if (IsTTDBActivated == "MIGRATED-INACTIVE")
                { state = "MIGRATION"; }

                if (!string.IsNullOrEmpty(migratedGroup))
                {
                    // A migrated group overrides the domain-derived group and also replaces the
                    // stored field.
                    _domainGroupID = migratedGroup;
                }

                var dateRegister = DateTime.Now.ToString();
                dateRegister = addFormatDate(dateRegister);

                // The name is built as surname then given name, the country is the native name of
                // the current region, and migratedProfile is passed in two positions. The UID and
                // the mail are set as the Firebase user identifiers.
                var user = new FirebaseUserDetails(maUser.surname + " " + maUser.givenName, "QUADEBEX-USERS", maUser.mail, RegionInfo.CurrentRegion.NativeName,
                state, usingforlist, "", _domainGroupID, migratedProfile, migratedProfile, "", "", dateRegister, "", "FALSE")
                {
                    FirebaseUserUID = UID,
                    FirebaseUserID = maUser.mail
                };
                // Returns the profile as JSON; any exception along the way, such as a null maUser,
                // gives null instead.
                return JsonConvert.SerializeObject(user);
            }
            catch { return null; }
        }

        //Retrieve id group for a especific entity
        string GetGroupFromEntity(string entity)
        {
            // Parsing runs outside the try block, so malformed configuration throws to the caller.
            // Errors inside the loop, such as an element without ENTITY, give an empty string.
            JToken jToken = JToken.Parse(Settings.GetString("FIREBASE_DOMAINS_CONFIGURATION"));
            try
            {
                // The first element whose ENTITY equals the argument wins; with no match the
                // result is empty.
                foreach (JToken compdata in jToken)
                {
                    var item = compdata["ENTITY"].ToString();
                    if (entity == item)
                    {
                        var company = compdata.ToObject<Company>();
                        return company.GROUPID;
                    }
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        //Retrieve id group for an email domain
        string GetGroupFromDomain(string mail)
        {
            JToken jToken;
            try
            {
                jToken = JToken.Parse(Settings.GetString("FIREBASE_DOMAINS_CONFIGURATION"));
                foreach (JToken compdata in jToken)
                {
                    //read domains
                    foreach (JToken domain in JToken.Parse(compdata["DOMAINS"].ToString()))
                    {
                        var Domain = domain.ToString();
                        // An entry without '@' makes the index throw, and the catch then returns
                        // empty for the whole lookup.
                        Domain = Domain.Split('@')[1].Replace('"', ' ');
                        if (mail.EndsWith("@" + Domain.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            return compdata.ToObject<Company>().GROUPID;
                        }
                    }

                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        //Open the page when the user trieng to sign in
        private async void RegisterQuadebexUser(MicrosoftAdUser user)
        {
            // The flag is set, and after the pause it is checked and cleared, so calls that
            // overlap within the delay navigate only once.
            IsUsingForFlag = true;
            await Task.Delay(100);
            var param = new NavigationParameters
            {
                { "user", user }
            };
            if (IsUsingForFlag)
            {
                IsUsingForFlag = false;
                await _navigationService.NavigateAsync("UsingForPage", param);
            }
        }

        /// <summary>
        /// Returns the date as "MM/dd/yyyy hh:mm:ss tt". The exact en-US parse accepts a one-digit
        /// day and pads it, so day 5 becomes 05. If that parse fails, a parse with the current
        /// culture is tried. If that also fails, the exact parse is retried and its FormatException
        /// reaches the caller.
        /// </summary>
        public string addFormatDate(string date)
        {
            try
            {
                parsedDate = DateTime.ParseExact(date, "MM/d/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
                date = parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
            }
            catch
            {

                if (DateTime.TryParse(date, out parsedDate))
                {
                    // Both branches reformat to the same "MM/dd/yyyy hh:mm:ss tt" pattern.
                    if (parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture) == parsedDate.ToString(CultureInfo.InvariantCulture))
                    {
                        Console.WriteLine("Input date is already in en-US format: " + FirebaseUser.CurrentUser.LAST_ACCESS);
                        date = parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
                    }
                    else
                    {
                        string newFormatDate = parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
                        date = newFormatDate;
                        Console.WriteLine("Formatted date: " + newFormatDate);
                    }
                }
                else
                {
                    parsedDate = DateTime.ParseExact(date, "MM/d/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
                    date = parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US"));
                }
            }

            // Any "a. m." or "p. m." designator left in the text is replaced with AM or PM, which
            // is the form the exact en-US parse in OffLogin expects.
            if (date.Contains("a. m."))
            {
                date = date.Replace("a. m.", "AM");
            }
            if (date.Contains("p. m."))
            {
                date = date.Replace("p. m.", "PM");
            }
            return date;
        }

        /// <summary>
        /// Returns false, and clears IsBusy, when the current user's assigned group appears in the
        /// group configuration with a VALIDITY date already in the past. An empty list or no
        /// matching group gives true. VALIDITY is parsed with the current culture.
        /// </summary>
        public bool GroupIDValidation()
        {
            Group[] arrayGroup = JsonConvert.DeserializeObject<Group[]>(Settings.GetString("FIREBASE_GROUP_CONFIGURATION"));
            foreach (Group gp in arrayGroup)
            {
                if (PipeTracerShared.Model.FirebaseUser.CurrentUser.GROUP_ASSIGNED == gp.GROUPID && DateTime.Parse(gp.VALIDITY) < DateTime.Now)
                {
                    IsBusy = false;
                    return false;
                }
            }
            return true;
        }

        //Pending accepted or regection on the notification Pop-up
        private async Task ShowPendingValidation(string title, string description, FirebaseUser userInfo, string password, string azureToken)
        {
            // "Modify my request" counts as the yes answer; the popup is removed in both branches
            // once a result arrives.
            var dialog = new BelreTo.Controls.CustomDialogs.ConfirmationDialog(title, description)
            {
                YesButtonText = "Modify my request",
                NoButtonText = "Ok"
            };

            await PopupNavigation.Instance.PushAsync(dialog);
            var result = await dialog.GetResult();
            if (result is true)
            {
                await PopupNavigation.Instance.PopAsync();
                var param = new NavigationParameters();

                // The two parameter sets differ only in UserType, chosen by whether the external
                // login panel is active. Both pass the user info, password and token to the
                // registration page in modify mode.
                if (IsExternalUserLogIn)
                {
                    param = new NavigationParameters
            {
                { "Modify Request", true },
                { "UserType", "External Email Account" },
                { "UserInfo", userInfo },
                { "Password", password },
                { "azureToken", azureToken }
            };
                }
                else
                {
                    param = new NavigationParameters
            {
                { "Modify Request", true },
                { "UserType", "Quadebex Personal Email Account" },
                { "UserInfo", userInfo },
                { "Password", password },
                { "azureToken", azureToken }
            };
                }
                await _navigationService.NavigateAsync("RegisterExternalUsersPage", param);
            }
            else
            {
                await PopupNavigation.Instance.PopAsync();
            }
        }

        /// <summary>
        /// Change password image.
        /// </summary>
        private void SeeHidePassword()
        {
            // The icon is chosen by comparing the current path, so the masking flag and the icon
            // stay in step only as long as they start as the constructor sets them.
            IsPassword = !IsPassword;
            if (PasswordImage == "resource://PipeTracer.Resources.Images.eye-password.svg")
            {

                PasswordImage = "resource://PipeTracer.Resources.Images.eye-password-hide.svg";
            }
            else
            {
                PasswordImage = "resource://PipeTracer.Resources.Images.eye-password.svg";
            }

            RaisePropertyChanged(nameof(SeeHidePassword));
        }
        #endregion
    }
}
