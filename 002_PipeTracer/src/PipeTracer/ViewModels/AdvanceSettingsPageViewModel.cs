/*
 * Backs the advanced settings screen. On construction it loads the signed-in user's labels, the
 * activation text, the theme, the language and two alert-mode values, and it exposes commands that
 * navigate, compose emails, switch theme or language, log out or delete the account. Theme and
 * language are kept in the application's Properties dictionary, while user data and alert modes
 * come from Settings. Changing the theme or the language resets navigation to the home page so
 * that it is rebuilt. Navigation commands share the CanNavigate flag to block repeated taps, and
 * between OnNavigatedTo and OnNavigatedFrom the view model listens for a VerifyActivation message.
 */
namespace PipeTracer.ViewModels
{
    using static App;
    using Firebase.Auth;
    using PipeTracer.Globalization;
    using PipeTracer.Interfaces;
    using PipeTracer.ViewModels.Popups;
    using PipeTracerShared.Activation;
    using PipeTracerShared.Model;
    using PipeTracerShared.Model.DataBase;
    using PipeTracerShared.Services;
    using PipeTracerShared.Services.Responses.SelfServicePortal;
    using PipeTracerShared.Utilities;
    using Prism;
    using Prism.AppModel;
    using Prism.Navigation;
    using Prism.Plugin.Popups;
    using SecureHttpShared;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using BelreTo.Controls.CustomDialogs.Services;

    public class AdvanceSettingsPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        #region NavigationService
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        #endregion

        #region Commands  
        public Command<string> OpenPageCommand
        {
            get => openPageCommand;
            set
            {
                // Each command and data property follows the same pattern: when the new value
                // equals the stored one, the setter returns without raising a change notification,
                // so bindings are only told about real changes.
                if (Equals(OpenPageCommand, value))
                {
                    return;
                }

                openPageCommand = value;
                OnPropertyChanged();
            }
        }
        public Command LogInWellViewCommand
        {
            get => logInWellViewCommand;
            set
            {
                if (Equals(logInWellViewCommand, value))
                    return;

                logInWellViewCommand = value;
                OnPropertyChanged();
            }
        }
        public Command OpenTermsAndConditionsCommand
        {
            get => openTermsAndConditionsCommand;
            set
            {
                if (Equals(openTermsAndConditionsCommand, value))
                {
                    return;
                }

                openTermsAndConditionsCommand = value;
                OnPropertyChanged();
            }
        }
        public Command ActivationCommand
        {
            get => activationCommand;
            set
            {
                if (Equals(activationCommand, value))
                {
                    return;
                }

                activationCommand = value;
                OnPropertyChanged();
            }
        }
        public Command ContactPipeTracerCommand
        {
            get => contactPipeTracerCommand;
            set
            {
                if (Equals(contactPipeTracerCommand, value))
                {
                    return;
                }

                contactPipeTracerCommand = value;
                OnPropertyChanged();
            }
        }
        public ICommand EmailSetupCommand
        {
            get => emailSetupCommand;
            set
            {
                if (Equals(emailSetupCommand, value))
                {
                    return;
                }
                emailSetupCommand = value;
                OnPropertyChanged();
            }
        }
        public Command<string> SelectedThemeCommand
        {
            get => selectedThemeCommand;
            set
            {
                if (Equals(SelectedThemeCommand, value))
                {
                    return;
                }

                selectedThemeCommand = value;
                OnPropertyChanged();
            }
        }
        public Command LogOutCommand
        {
            get => logOutCommand;
            set
            {
                if (Equals(logOutCommand, value))
                {
                    return;
                }

                logOutCommand = value;
                OnPropertyChanged();
            }
        }
        public Command DeleteUserCommand
        {
            get => deleteUserCommand;
            set
            {
                if (Equals(deleteUserCommand, value))
                {
                    return;
                }

                deleteUserCommand = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Stays false until FillLanguageList finishes, so the first SelectedLenguage assignment
        /// made during construction does not run ChangeLanguage and navigate away.
        /// </summary>
        private bool CanChangeLanguage;
        /// <summary>
        /// Built in the constructor from the FIREBASE_API_KEY setting; DeleteUser uses it to
        /// resolve the current account and then delete it.
        /// </summary>
        private FirebaseAuthProvider AuthProvider;

        private Command<string> openPageCommand;
        private Command logInWellViewCommand;
        private Command openTermsAndConditionsCommand;
        private Command activationCommand;
        private Command contactPipeTracerCommand;
        private ICommand emailSetupCommand;
        private Command<string> selectedThemeCommand;
        private Command logOutCommand;
        private Command deleteUserCommand;
        private bool _themeDarkSelected;
        private SSPUser user;
        private string mail;
        private bool isExternalPersonalUser;
        private string userId;
        private string activationLeft;
        private List<Lenguages> languagesList;
        private Lenguages _selectedLenguage;
        /// <summary>
        /// Holds the selected segment index for the duplicate-tube alert; the setter writes it to
        /// Settings as text.
        /// </summary>
        private int _duplicateAlertSegmentSelected;
        private int _sequenceAlertSegmentSelected;

        public bool ThemeDarkSelected
        {
            get => _themeDarkSelected;
            set
            {
                if (_themeDarkSelected == value)
                    return;

                // The comparison above keeps repeated assignments of the same theme from raising
                // extra notifications.
                _themeDarkSelected = value;
                RaisePropertyChanged(nameof(ThemeDarkSelected));
            }
        }

        public SSPUser User
        {
            get => user;
            set
            {
                if (Equals(user, value))
                {
                    return;
                }
                user = value;
                OnPropertyChanged();
            }
        }
        public string Mail
        {
            get => mail;
            set
            {
                if (string.Equals(mail, value, StringComparison.Ordinal))
                {
                    return;
                }
                mail = value;
                OnPropertyChanged();
            }
        }
        public bool IsExternalPersonalUser
        {
            get => isExternalPersonalUser;
            set
            {
                if (isExternalPersonalUser == value)
                {
                    return;
                }
                isExternalPersonalUser = value;
                OnPropertyChanged();
            }
        }
        public string UserId
        {
            get => userId;
            set
            {
                if (string.Equals(userId, value, StringComparison.Ordinal))
                {
                    return;
                }
                userId = value;
                OnPropertyChanged();
            }
        }
        public string ActivationLeft
        {
            get => activationLeft;
            set
            {
                if (string.Equals(activationLeft, value, StringComparison.Ordinal))
                {
                    return;
                }
                activationLeft = value;
                OnPropertyChanged();
            }
        }
        public string AppVersion => string.Format(LenguageResource.LabelVersion, AppInfo.VersionString);
        public string BdVersion
        {
            get
            {
                // Read from the database on every access, so the label always reflects the current
                // stored version; when no version row exists, the format gets an empty version.
                DBVersion dBVersion = DbAdapter.Instance.GetDBVersion();
                string version = dBVersion != null ? dBVersion.Version : "";
                return string.Format(LenguageResource.LabelDbVersion, version);
            }
        }
        /// <summary>
        /// Computed on each read from LockedActions, so bindings see its current value whenever
        /// they re-query it.
        /// </summary>
        public bool IsIncidentReportAllowed => LockedActions.IncidentReportEnabled();
        public List<Lenguages> LanguagesList
        {
            get => languagesList;
            set
            {
                if (Equals(LanguagesList, value))
                    return;

                languagesList = value;
                OnPropertyChanged();
            }
        }
        public Lenguages SelectedLenguage
        {
            get => _selectedLenguage;
            set
            {
                if (_selectedLenguage == value)
                    return;

                _selectedLenguage = value;
                // ChangeLanguage runs synchronously up to its first await, so the culture has
                // already been switched before the property-changed notification is raised.
                ChangeLanguage();
                RaisePropertyChanged(nameof(SelectedLenguage));
            }
        }

        public int DuplicateAlertSegmentSelected
        {
            get => _duplicateAlertSegmentSelected;
            set
            {
                if (_duplicateAlertSegmentSelected == value)
                    return;
                _duplicateAlertSegmentSelected = value;
                // Persisting inside the setter means the constructor's load also writes back: a
                // stored 2 moves the field from 0 to 2 and puts "2" again, while a stored 0
                // matches the default field value and writes nothing.
                Settings.Put("DUPLICATE_TUBE_ALERT", _duplicateAlertSegmentSelected.ToString());

                RaisePropertyChanged(nameof(DuplicateAlertSegmentSelected));
            }
        }
        public int SequenceAlertSegmentSelected
        {
            get => _sequenceAlertSegmentSelected;
            set
            {
                if (_sequenceAlertSegmentSelected == value)
                    return;
                _sequenceAlertSegmentSelected = value;
                // Same persistence rule as the duplicate alert, under the SEQUENCE_TUBE_ALERT key.
                Settings.Put("SEQUENCE_TUBE_ALERT", _sequenceAlertSegmentSelected.ToString());

                RaisePropertyChanged(nameof(SequenceAlertSegmentSelected));
            }
        }
        #endregion

        public AdvanceSettingsPageViewModel(INavigationService navigationService, IStyleManager styleManager,
                                            IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            // Commands are created first so bindings have them before any property below raises a
            // notification.
            RegisterCommands();

            // The Firebase provider only needs the API key here; an account is resolved later from
            // the session token when DeleteUser runs.
            AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
            GetUserInformation();
            GetActivationLeft();
            FillThemeSeleted();
            // Must follow the user and theme loads only as ordering of state; the important order
            // is inside FillLanguageList, where CanChangeLanguage is set after the initial
            // selection.
            FillLanguageList();
            // Depends on GetUserInformation having set Mail. The check runs on the formatted label
            // text, case-insensitively, and the result is true only when neither of the two domain
            // substrings appears in it.
            IsExternalPersonalUser = !Mail.Contains("@SUPPLIERS.QUADEBEX", StringComparison.OrdinalIgnoreCase) &&
                                     !Mail.Contains("@QUADEBEX.COM", StringComparison.OrdinalIgnoreCase);

            // Assigning through the properties runs their setters, which is why a non-zero stored
            // value is written back to Settings.
            DuplicateAlertSegmentSelected = Settings.GetInt("DUPLICATE_TUBE_ALERT");
            SequenceAlertSegmentSelected = Settings.GetInt("SEQUENCE_TUBE_ALERT");
        }

        private void FillThemeSeleted()
        {
            // When no theme has been stored yet, ThemeDarkSelected keeps its default of false, so
            // the light option shows as selected.
            if (PrismApplicationBase.Current.Properties.ContainsKey("ThemeSelected"))
            {
                // Compares the stored object with the Dark enum name, the same string ChangeTheme
                // writes.
                ThemeDarkSelected = PrismApplicationBase.Current.Properties["ThemeSelected"].Equals(Theme.Dark.ToString());
            }
        }

        public async Task RedirectToHome()
        {
            await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
        }

        #region Overrides
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Registering here and removing the subscription in OnNavigatedFrom limits
            // VerifyActivation handling to the time this page is the active one.
            RegisterMessages();

            // A SendLog parameter means the caller tried to produce a log: true requires a LogPath
            // string to attach, and false shows the no-log-file error instead.
            if (parameters.ContainsKey("SendLog"))
            {
                if ((bool)parameters["SendLog"])
                {
                    string LogPath = (string)parameters["LogPath"];
                    await SendLog(LogPath);
                }
                else
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_no_log_file);
            }

        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
            UrRegisterMessages();
        }

        public async void OnResume()
        {
            // The dialog appears only once per successful connection, because the flag is cleared
            // right after it is shown.
            if (SuccessfullyConnected)
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.LabelLoginWellView, LenguageResource.Text_Wellview_login_successful);
                SuccessfullyConnected = false;
            }
        }

        /// <summary>
        /// Present only to satisfy IApplicationLifecycleAware; nothing needs to happen when the app
        /// goes to sleep.
        /// </summary>
        public void OnSleep()
        {
        }
        #endregion

        #region Private Methods

        #region Commands
        private void RegisterCommands()
        {
            // The commands given a CanExecute predicate check CanNavigate. Their handlers also
            // check it again before navigating.
            OpenPageCommand = new Command<string>(OpenPage, x => CanNavigate);
            LogInWellViewCommand = new Command(LogInWellView);
            OpenTermsAndConditionsCommand = new Command(OpenTermsAndConditions, x => CanNavigate);
            ActivationCommand = new Command(RequestActivation);
            ContactPipeTracerCommand = new Command(ContactPipeTracer);
            EmailSetupCommand = new Command(EmailSetup, x => CanNavigate);
            SelectedThemeCommand = new Command<string>(ChangeTheme);
            LogOutCommand = new Command(LogOut);
            DeleteUserCommand = new Command(DeleteUser);


        }

        private async void ChangeTheme(string theme)
        {

            // Only the exact Light enum name selects the light theme; any other string, including
            // an unknown one, selects the dark theme.
            if (theme.Equals(Theme.Light.ToString()))
            {
                PrismApplicationBase.Current.Properties["ThemeSelected"] = Theme.Light.ToString();
                ThemeDarkSelected = false;
            }
            else
            {
                PrismApplicationBase.Current.Properties["ThemeSelected"] = Theme.Dark.ToString();
                ThemeDarkSelected = true;
            }
            // Navigating to an absolute URI rebuilds the stack from the home page, so pages are
            // recreated with the new theme.
            await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
        }
        #endregion

        #region Messages
        private void RegisterMessages()
        {
            // Unsubscribing first keeps a repeated OnNavigatedTo from stacking a second handler,
            // which would run VerifyActivation twice per message.
            UrRegisterMessages();
            MessagingCenter.Instance.Subscribe<AuthorizationPageViewModel>(this, "VerifyActivation", (sender) =>
            {
                // The message may arrive off the UI thread, so the activation refresh is
                // marshalled to the main thread.
                MainThread.InvokeOnMainThreadAsync(() =>
                {
                    VerifyActivation();
                });
            });
        }
        public void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<AuthorizationPageViewModel>(this, "VerifyActivation");
        }
        #endregion

        #region Navigation
        private async void OpenPage(string page)
        {
            // Only RequestAdvanceProfilePage needs a network connection; other pages open without
            // this check.
            if (page == "RequestAdvanceProfilePage" && Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpConstants.NetworkConnectionError);
                return;
            }

            if (!CanNavigate)
                return;

            // CanNavigate is cleared before the await and restored after it, so taps during the
            // navigation return at the check above.
            CanNavigate = false;
            await _navigationService.NavigateAsync(page);
            CanNavigate = true;

        }
        #endregion



        private void GetUserInformation()
        {
            // Both values are stored already wrapped in their localized label formats, which is
            // why the external-user check in the constructor searches the formatted text.
            Mail = string.Format(LenguageResource.LabelMail, Settings.GetString("USER_EMAIL"));
            UserId = string.Format(LenguageResource.LabelUserId, Settings.GetString("USER_ID"));
        }
        #region Activation management
        private void GetActivationLeft()
        {
            ActivationLeft =  PipeTracerShared.Activation.ActivationManager.GetDaysToExpireText();
        }

        private void LogInWellView()
        {
            // Raised with this view model as the sender; when nothing is subscribed, the
            // null-conditional call does nothing.
            OpenWellView?.Invoke(this, EventArgs.Empty);
        }

        private async void OpenTermsAndConditions(object obj)
        {
            if (!CanNavigate)
                return;

            CanNavigate = false;
            NavigationParameters navigationParameters = new NavigationParameters();
            // TermsAcepted is passed as true, so the terms page opens with the terms already
            // marked as accepted.
            navigationParameters.Add("TermsAcepted", true);
            await _navigationService.NavigateAsync("TermsAndConditionsPage", navigationParameters);
            CanNavigate = true;
        }

        public async void RequestActivation(object obj)
        {
            if (!CanNavigate)
                return;
            CanNavigate = false;
            // The third argument asks Prism for modal navigation. The AuthorizationPage view model
            // is the sender whose VerifyActivation message this page subscribes to.
            await _navigationService.NavigateAsync("AuthorizationPage", null, true);
            CanNavigate = true;
        }


        public void VerifyActivation()
        {
            // Reached from the VerifyActivation message handler, on the main thread.
            UpdateUserActivation();
          
        }
        private void UpdateUserActivation()
        {
            try
            {
                SSPActivation.UpdateUser();

            }
            catch (Exception)
            {

            }
        }

        private async void ContactPipeTracer()
        {
            try
            {
                // The composer is addressed to the single address stored under the
                // !ACTIVATION_EMAIL setting, with no subject or body.
                List<string> recipients = new List<string>
                {
                    Settings.GetString("!ACTIVATION_EMAIL")
                };

                var message = new EmailMessage
                {
                    To = recipients,
                };

                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);
                Logger.Error("SendEmail", fbsEx.Message);
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);
                Logger.Error("SendEmail", ex.Message);
            }
        }

        /// <summary>
        /// Returns a Task, unlike the command handlers, so OnNavigatedTo can await the composer
        /// before it finishes.
        /// </summary>
        private async Task SendLog(string LogPath)
        {
            try
            {
                List<string> recipents = new List<string>
                {
                    Settings.GetString("!ACTIVATION_EMAIL")
                };                

                var message = new EmailMessage
                {
                    To = recipents,
                    Subject = LenguageResource.Text_log_mail_subject,
                };
                // The file at LogPath is attached as given; a failure from the attachment or the
                // composer is caught by the handlers below.
                message.Attachments.Add(new EmailAttachment(LogPath));
                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);
                Logger.Error("SendEmail", fbsEx.Message);
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);
                Logger.Error("SendEmail", ex.Message);
            }
        }

        #endregion

        #region Languages
        private void FillLanguageList()
        {
            // The picker lists every member of the Lenguages enum, in declaration order.
            this.LanguagesList = Enum.GetValues(typeof(Lenguages)).Cast<Lenguages>().ToList();
            // Expects the LenguageSelected key to be present in Properties. When no member name
            // matches the stored value, FirstOrDefault yields the enum's default value.
            SelectedLenguage = this.LanguagesList.Where(x => x.ToString() == PrismApplicationBase.Current.Properties["LenguageSelected"].ToString()).FirstOrDefault();
            // Set only after the initial selection, so later user choices trigger ChangeLanguage
            // while the constructor's assignment does not.
            CanChangeLanguage = true;
        }

        private async void ChangeLanguage()
        {
            if (!CanChangeLanguage)
                return;

            var languages = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList();
            // Picks the first neutral culture whose English name contains the selected enum
            // member's name, so each member's name must appear inside some neutral culture's
            // English name.
            CultureInfo ci = languages.First(element => element.EnglishName.Contains(this.SelectedLenguage.ToString()));
            // The thread UI culture and the resource culture are both updated, so lookups through
            // LenguageResource return the new language.
            Thread.CurrentThread.CurrentUICulture = ci;
            LenguageResource.Culture = ci;
            // Stored as the enum name, the same form FillLanguageList matches on when the page is
            // built again.
            PrismApplicationBase.Current.Properties["LenguageSelected"] = this.SelectedLenguage.ToString();
            // Resetting to the home page rebuilds the visible pages so their text is read again in
            // the new culture.
            await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
        }
        #endregion

        #region EmailSetup
        public async void EmailSetup(object obj)
        {
            if (!CanNavigate)
                return;

            CanNavigate = false;
            // The route string is passed as written and must match a registered page name.
            await _navigationService.NavigateAsync("EmailSetpPage");
            CanNavigate = true;
        }
        #endregion

        #region Logout
        private async void LogOut()
        {
            // Nothing is cleared unless the user confirms; declining leaves the session untouched.
            if (await _dialogService.ShowConfirmationDialogAsync(
                        LenguageResource.TitleAttention,
                        LenguageResource.TextLogOut, "Yes", "No"))
            {
                // Clearing secure storage removes the data kept there, and nulling the current
                // user drops the in-memory session before the login page replaces the stack.
                Xamarin.Essentials.SecureStorage.RemoveAll();
                PipeTracerShared.Model.FirebaseUser.CurrentUser = null;
                await _navigationService.NavigateAsync("myapp:///NavigationPage/LogInPage");
            }
        }

        private async void DeleteUser()
        {
            // The confirmation text is fixed English rather than coming from LenguageResource.
            if (await _dialogService.ShowConfirmationDialogAsync(
                        LenguageResource.TitleAttention,
                        $"Are you sure you would like to DELETE your account?" +
                        $"\n\n" +
                        $"This action is PERMANENT and all data will be lost.\n\n" +
                        $"To use " +
                        $"PipeTracer® afterwards you will need to " +
                        $"register as a new user.", "Yes", "No"))
            {
                try
                {
                //Get the user in BD.
                var jsonUser = await WSClient.GetOutSystemUser((await AuthProvider.GetUserAsync(SessionToken.SESSION_TOKEN)).LocalId);
                jsonUser.Replace("\"", "'");
                // Deserialized with Newtonsoft; the first entry of dataModel is treated as this
                // user's record.
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<UserDataModel>(jsonUser);
                //Change the status to REMOVED in BD. Add (Removed) to email if not was added yet. 
                var userWithNewStatus = response.dataModel[0];
                userWithNewStatus.STATUS = "REMOVED";
                // The Contains check keeps the suffix from doubling on a retry, for example "a@b"
                // becomes "a@b (Removed)" once and then stays unchanged.
                if (!userWithNewStatus.EMAIL.Contains(" (Removed)"))
                {
                    userWithNewStatus.EMAIL += " (Removed)";
                }
                // The modified record is serialized back with System.Text.Json before it is
                // posted.
                var jsonUserNewStatus = JsonSerializer.Serialize(userWithNewStatus);
                // The current user's email is read here, before CurrentUser is set to null further
                // down, so this call must stay ahead of that line.
                await WSClient.PostOutSystemUser(
                    jsonUserNewStatus,
                    "",
                    FirebaseUser.CurrentUser.EMAIL);
                // Remove Cache securestorage to avoid auto login.
                Xamarin.Essentials.SecureStorage.RemoveAll();
                //Remove User from Firebase
                await AuthProvider.DeleteUserAsync(SessionToken.SESSION_TOKEN);
                // Firebase deletion comes after the backend update, so a failed post raises before
                // the Firebase account is touched. Steps that finished before any exception are
                // not reversed by the catch below.
                FirebaseUser.CurrentUser = null;
                // Redirect to Login
                await _navigationService.NavigateAsync("myapp:///NavigationPage/LogInPage");
                await _dialogService.ShowInformationDialogAsync(LenguageResource.TitleAttention, "Your account has been succesfully deleted.");
                }
                catch (Exception ex)
                {
                    // Any failure in the sequence is logged by message and reported with a retry
                    // prompt, and the user stays on this page.
                    Logger.Error("DeleteUser", ex.Message);
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "Your account could not be deleted. Please try again.");
                }
            }
        }

        #endregion

        #endregion

    }
}
