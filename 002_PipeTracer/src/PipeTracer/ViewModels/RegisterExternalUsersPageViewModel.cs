/*
 * Runs the sign-up form for new users: it binds the form fields and option flags, checks them,
 * picks a group and an approval state, then creates or replicates the account. A send begins in
 * SendRegistration, which validates through AreFieldsValid, resolves GroupId from the mail domain
 * or from a fallback entity, and checks it with VerifyGroup, which also sets AutoAprobe. Register
 * then either reuses a token handed over by navigation or creates a new Firebase account, and
 * posts the JSON built by PrepareUserProfile to WSClient. Initialize pre-fills the form when it is
 * opened to modify an existing request, and OnNavigatedTo sets the visible sections and the
 * replication flag. IsBusy is raised at the start of a send and cleared on each exit path, with
 * Register's finally block clearing it for sends that reach registration.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracer.Views;
using PipeTracer.ViewModels;
using Firebase.Auth;
using Plugin.Media;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Services.Responses;
using PipeTracerShared.Services.Responses.SelfServicePortal;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using Newtonsoft.Json;
using PipeTracer.Helpers.Validators;
using Cognex.Mobile.Framework;
using Xamarin.Essentials;
using PipeTracerShared.Utilities;
using static System.Net.WebRequestMethods;
using System.Threading.Tasks;
using System.Linq;
using Newtonsoft.Json.Linq;
using Prism.Navigation;
using PipeTracer.Helpers.Validators.Rules;
using Newtonsoft.Json.Serialization;
using Xamarin.CommunityToolkit.Extensions;
namespace PipeTracer.ViewModels
{
    public class RegisterExternalUsersPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        IDialogService _dialogService;
        public IStyleManager _styleManager;

        /// <summary>
        /// Firebase auth client built in the constructor from the FIREBASE_API_KEY setting;
        /// Register uses it to create accounts, send verification mail and read user records by
        /// token.
        /// </summary>
        FirebaseAuthProvider AuthProvider;

        /// <summary>
        /// Empty by default; when it is not empty, PrepareUserProfile copies it into GroupId before
        /// the profile JSON is built.
        /// </summary>
        public string migratedGroup = "";

        public string migratedProfile = "";

        /// <summary>
        /// Token read from the "azureToken" navigation parameter; Register looks up the existing
        /// Firebase user with it instead of creating a new account.
        /// </summary>
        public string azureToken;

        /// <summary>
        /// Set only by VerifyGroup from the matched group's AUTOAPPROVE field; SendRegistration
        /// reads it to choose between the Approved and Pending states.
        /// </summary>
        bool AutoAprobe;

        string modifiedAzureToken;


        /// <summary>
        /// Token given with a modify request in Initialize; Register falls back to it when
        /// azureToken is empty.
        /// </summary>
        public string modifiedStatusAzureToken
        {
            get { return modifiedAzureToken; }
            set
            {
                // Every setter below follows this pattern: assigning an equal value returns early,
                // so the bound view gets no redundant change notification.
                if (string.Equals(modifiedAzureToken, value, StringComparison.Ordinal))
                    return;
                modifiedAzureToken = value;
                OnPropertyChanged("modifiedStatusAzureToken");
            }
        }

        public ValidatableObject<string> UserName
        {
            get { return _userName; }
            set
            {
                if (Object.Equals(_userName, value))
                    return;

                _userName = value;
                OnPropertyChanged("UserName");
            }
        }
        public ValidatableObject<string> UserPassword
        {
            get { return _userPassword; }
            set
            {
                if (Object.Equals(_userPassword, value))
                    return;

                _userPassword = value;
                OnPropertyChanged("UserPassword");
            }
        }

        public ValidatableObject<string> IntentPassword
        {
            get { return _intentpassword; }
            set
            {
                if (Object.Equals(_intentpassword, value))
                    return;

                _intentpassword = value;
                OnPropertyChanged("IntentPassword");
            }
        }
        public ValidatableObject<string> UserCompany
        {
            get { return _userCompany; }
            set
            {
                if (Object.Equals(_userCompany, value))
                    return;

                _userCompany = value;
                OnPropertyChanged("UserCompany");
            }
        }
        public ValidatableObject<string> UserEmail
        {
            get { return _userEmail; }
            set
            {
                if (Object.Equals(_userEmail, value))
                    return;

                _userEmail = value;
                OnPropertyChanged("UserEmail");
            }
        }
        public ValidatableObject<string> IntentMail
        {
            get { return _intentmail; }
            set
            {
                if (Object.Equals(_intentmail, value))
                    return;

                _intentmail = value;
                OnPropertyChanged("IntentMail");
            }
        }
        public ValidatableObject<string> UserCountry
        {
            get { return _userCountry; }
            set
            {
                if (Object.Equals(_userCountry, value))
                    return;

                _userCountry = value;
                OnPropertyChanged("UserCountry");
            }
        }
        public ValidatableObject<string> UsingFor
        {
            get { return _usingFor; }
            set
            {
                if (Object.Equals(_usingFor, value))
                    return;

                _usingFor = value;
                OnPropertyChanged("UsingFor");
            }
        }
        string _passwordImage;
        public string PasswordImage
        {
            get { return _passwordImage; }
            set
            {
                if (string.Equals(_passwordImage, value, StringComparison.Ordinal))
                    return;
                _passwordImage = value;
                OnPropertyChanged("PasswordImage");
            }
        }
        bool _isPassword;
        public bool IsPassword
        {
            get { return _isPassword; }
            set
            {
                if (_isPassword == value)
                    return;

                _isPassword = value;
                OnPropertyChanged("IsPassword");
            }
        }

        /// <summary>
        /// True only after Initialize has loaded a modify request; it puts Register on the
        /// replication path, skips the country check in AreFieldsValid, and is written as "TRUE"
        /// into the profile JSON.
        /// </summary>
        bool _isStatusModified;
        public bool IsStatusModified
        {
            get { return _isStatusModified; }
            set
            {
                if (_isStatusModified == value)
                    return;

                _isStatusModified = value;
                OnPropertyChanged("IsStatusModified");
            }
        }

        bool _isPasswordVisible;
        public bool IsPasswordVisible
        {
            get { return _isPasswordVisible; }
            set
            {
                if (_isPasswordVisible == value)
                    return;

                _isPasswordVisible = value;
                OnPropertyChanged("IsPasswordVisible");
            }
        }
        bool _isEmailVisible;
        public bool IsEmailVisible
        {
            get { return _isEmailVisible; }
            set
            {
                if (_isEmailVisible == value)
                    return;

                _isEmailVisible = value;
                OnPropertyChanged("IsEmailVisible");
            }
        }

        bool _isCountryVisible;
        public bool IsCountryVisible
        {
            get { return _isCountryVisible; }
            set
            {
                if (_isCountryVisible == value)
                    return;

                _isCountryVisible = value;
                OnPropertyChanged("IsCountryVisible");
            }
        }
        /// <summary>
        /// One of the three approval options, together with IsGroupIdCheck and
        /// IsQuadebexRefMailCheck; SendRegistration refuses the form when none of the three is set.
        /// </summary>
        bool _isManualApprovalCheck;
        public bool IsManualApprovalCheck
        {
            get { return _isManualApprovalCheck; }
            set
            {
                if (_isManualApprovalCheck == value)
                    return;

                _isManualApprovalCheck = value;
                OnPropertyChanged("IsManualApprovalCheck");
            }
        }

        /// <summary>
        /// Compared with "MIGRATED-ACTIVE" and "MIGRATED-INACTIVE" in PrepareUserProfile to
        /// override the state; any other value, null included, leaves the state unchanged.
        /// </summary>
        string _isTTDBActivated;
        public string IsTTDBActivated
        {
            get { return _isTTDBActivated; }
            set
            {
                if (string.Equals(_isTTDBActivated, value, StringComparison.Ordinal))
                    return;
                _isTTDBActivated = value;
                OnPropertyChanged("IsTTDBActivated");
            }
        }

        bool _isGroupIdCheck;
        public bool IsGroupIdCheck
        {
            get { return _isGroupIdCheck; }
            set
            {
                if (_isGroupIdCheck == value)
                    return;

                _isGroupIdCheck = value;
                OnPropertyChanged("IsGroupIdCheck");
            }
        }
        bool _isQuadebexRefMailCheck;
        public bool IsQuadebexRefMailCheck
        {
            get { return _isQuadebexRefMailCheck; }
            set
            {
                if (_isQuadebexRefMailCheck == value)
                    return;

                _isQuadebexRefMailCheck = value;
                OnPropertyChanged("IsQuadebexRefMailCheck");
            }
        }
        /// <summary>
        /// Set to true by SendRegistration when no approval option is chosen, and in that case it
        /// blocks the send together with the field errors.
        /// </summary>
        bool _isApprovalProcessValid;
        public bool IsApprovalProcessValid
        {
            get { return _isApprovalProcessValid; }
            set
            {
                if (_isApprovalProcessValid == value)
                    return;

                _isApprovalProcessValid = value;
                OnPropertyChanged("IsApprovalProcessValid");
            }
        }
        /// <summary>
        /// Raised when none of the three usage boxes is checked; SendRegistration clears it again
        /// after it shows the error dialog, so the next attempt starts from false.
        /// </summary>
        bool _isUsingPipeTracerError;
        public bool IsUsingPipeTracerError
        {
            get { return _isUsingPipeTracerError; }
            set
            {
                if (_isUsingPipeTracerError == value)
                    return;

                _isUsingPipeTracerError = value;
                OnPropertyChanged("IsUsingPipeTracerError");
            }
        }
        bool _isManualAproval;
        public bool IsManualAproval
        {
            get { return _isManualAproval; }
            set
            {
                if (_isManualAproval == value)
                    return;

                _isManualAproval = value;
                OnPropertyChanged("IsManualAproval");
            }
        }

        bool _isRigOperationsCheck;
        public bool IsRigOperationsCheck
        {
            get { return _isRigOperationsCheck; }
            set
            {
                if (_isRigOperationsCheck == value)
                    return;

                _isRigOperationsCheck = value;
                OnPropertyChanged("IsRigOperationsCheck");
            }
        }
        bool _isMillOperationsCheck;
        public bool IsMillOperationsCheck
        {
            get { return _isMillOperationsCheck; }
            set
            {
                if (_isMillOperationsCheck == value)
                    return;

                _isMillOperationsCheck = value;
                OnPropertyChanged("IsMillOperationsCheck");
            }
        }
        bool _isYardOperationsCheck;
        public bool IsYardOperationsCheck
        {
            get { return _isYardOperationsCheck; }
            set
            {
                if (_isYardOperationsCheck == value)
                    return;

                _isYardOperationsCheck = value;
                OnPropertyChanged("IsYardOperationsCheck");
            }
        }

        /// <summary>
        /// VerifyGroup sets this to false when the matched group has expired, and SendRegistration
        /// shows the invalid-group dialog while it is false.
        /// </summary>
        bool _isValidGroup;
        public bool IsValidGroup
        {
            get { return _isValidGroup; }
            set
            {
                if (_isValidGroup == value)
                    return;

                _isValidGroup = value;
                OnPropertyChanged("IsValidGroup");
            }
        }
        List<string> _countryList;
        public List<string> CountryList
        {
            get { return _countryList; }
            set
            {
                if (Object.Equals(_countryList, value))
                    return;

                _countryList = value;
                OnPropertyChanged("CountryList");
            }
        }

        /// <summary>
        /// The company-side and personal-side section flags are set in opposite pairs by
        /// OnNavigatedTo; Register also reads IsDepartmentVisible to choose the sign-up log tag.
        /// </summary>
        bool _isCompanyVisible;
        public bool IsCompanyVisible
        {
            get { return _isCompanyVisible; }
            set
            {
                if (_isCompanyVisible == value)
                    return;

                _isCompanyVisible = value;
                OnPropertyChanged("IsCompanyVisible");
            }
        }

        bool _isDepartmentVisible;
        public bool IsDepartmentVisible
        {
            get { return _isDepartmentVisible; }
            set
            {
                if (_isDepartmentVisible == value)
                    return;

                _isDepartmentVisible = value;
                OnPropertyChanged("IsDepartmentVisible");
            }
        }

        bool _isPersonalAddress;
        public bool IsPersonalAddress
        {
            get { return _isPersonalAddress; }
            set
            {
                if (_isPersonalAddress == value)
                    return;

                _isPersonalAddress = value;
                OnPropertyChanged("IsPersonalAddress");
            }
        }
        bool _isCompanyAddress;
        public bool IsCompanyAddress
        {
            get { return _isCompanyAddress; }
            set
            {
                if (_isCompanyAddress == value)
                    return;

                _isCompanyAddress = value;
                OnPropertyChanged("IsCompanyAddress");
            }
        }

        bool _isSupervisorEmail;
        public bool IsSupervisorEmail
        {
            get { return _isSupervisorEmail; }
            set
            {
                if (_isSupervisorEmail == value)
                    return;

                _isSupervisorEmail = value;
                OnPropertyChanged("IsSupervisorEmail");
            }
        }

        bool _isQuadebexRefEmail;
        public bool IsQuadebexRefEmail
        {
            get { return _isQuadebexRefEmail; }
            set
            {
                if (_isQuadebexRefEmail == value)
                    return;

                _isQuadebexRefEmail = value;
                OnPropertyChanged("IsQuadebexRefEmail");
            }
        }

        /// <summary>
        /// Reset to false on every navigation and set again only when the parameters carry
        /// "action"; while true, Register skips account creation and reuses the existing token.
        /// </summary>
        bool _replicateOnAzure;
        public bool replicateOnAzure
        {
            get { return _replicateOnAzure; }
            set
            {
                if (_replicateOnAzure == value)
                    return;

                _replicateOnAzure = value;
                OnPropertyChanged("replicateOnAzure");
            }
        }

        /// <summary>
        /// Text for the registration error dialog, filled by AreFieldsValid; it keeps its last
        /// value between attempts, which affects the message-choice rule at the end of
        /// AreFieldsValid.
        /// </summary>
        string _validationMessage;
        public string validationMessage
        {
            get { return _validationMessage; }
            set
            {
                if (string.Equals(_validationMessage, value, StringComparison.Ordinal))
                    return;
                _validationMessage = value;
                OnPropertyChanged("validationMessage");
            }
        }
        /// <summary>
        /// These backing fields are created at construction, so AddValidationRules in the
        /// constructor can add rules to them before any view binds.
        /// </summary>
        ValidatableObject<string> _userName = new ValidatableObject<string>();
        ValidatableObject<string> _userPassword = new ValidatableObject<string>();
        ValidatableObject<string> _intentpassword = new ValidatableObject<string>();
        ValidatableObject<string> _userCompany = new ValidatableObject<string>();
        ValidatableObject<string> _userEmail = new ValidatableObject<string>();
        ValidatableObject<string> _intentmail = new ValidatableObject<string>();
        ValidatableObject<string> _userCountry = new ValidatableObject<string>();
        ValidatableObject<string> _usingFor = new ValidatableObject<string>();


        /// <summary>
        /// The styleManager argument only goes to the base class; _styleManager in this class stays
        /// unassigned here.
        /// </summary>
        public RegisterExternalUsersPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            IsUsingPipeTracerError = false;
            IsPassword = true;
            PasswordImage = @"resource://PipeTracer.Resources.Images.eye-password.svg";

            // Rules must be attached before the first Validate call in AreFieldsValid, or every
            // field would check as valid with no messages.
            AddValidationRules();
            RegisterCommands();


            // The API key comes from app settings; if it is missing, every auth call in Register
            // will fail and land in its catch block.
            AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));

            // Starts the remote-config fetch without awaiting it; SendRegistration awaits a second
            // fetch before it reads the domain and group settings.
            GetRemoteConfigValues();

            // Fixed list of country names that the view binds to; the chosen name reaches the
            // profile through UserCountry.Value.
            CountryList = new List<string>
            {
                "Algeria",
                "Angola",
                "Argentina",
                "Australia",
                "Bahrain",
                "Bolivia",
                "Brazil",
                "Canada",
                "Chile",
                "China",
                "Colombia",
                "Ecuador",
                "Egypt",
                "France",
                "Germany",
                "Ghana",
                "Guyana",
                "India",
                "Indonesia",
                "Italy",
                "Japan",
                "Kazakhstan",
                "Kuwait",
                "Luxembourg",
                "Mexico",
                "Nigeria",
                "Norway",
                "Peru",
                "Portugal",
                "Qatar",
                "Romania",
                "Russia",
                "Saudi Arabia",
                "Singapore",
                "South Korea",
                "Switzerland",
                "Thailand",
                "The Netherlands",
                "United Kingdom",
                "United Arab Emirates",
                "Uruguay",
                "USA",
                "Venezuela",
                "Vietnam",
            };
        }

        /// <summary>
        /// Sets the default visible state and, when the navigation parameters carry "Modify
        /// Request" set to true, loads an existing user into the form. It casts the "UserInfo",
        /// "azureToken", "Password" and "UserType" parameters directly, so in modify mode each of
        /// them must be present with the expected type, or an exception is thrown.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            IsCountryVisible = true;
            IsPasswordVisible = true;
            IsEmailVisible = true;
            base.Initialize(parameters);

            // Without this key the form stays blank, with the country, password and email sections
            // all shown.
            if (parameters.ContainsKey("Modify Request"))
            {

                Boolean flag = (Boolean)parameters["Modify Request"];
                if (flag == true)
                {
                    IsStatusModified = true;
                    // Both email fields get the stored address, so the match check in
                    // AreFieldsValid passes without any input from the user.
                    FirebaseUserDetails user = ((FirebaseUser)parameters["UserInfo"]).Details;
                    modifiedStatusAzureToken = (string)parameters["azureToken"];
                    UserName.Value = user.NAME;
                    UserPassword.Value = (string)parameters["Password"];
                    UserCompany.Value = user.COMPANY;
                    UserEmail.Value = user.EMAIL;
                    IntentMail.Value = user.EMAIL;


                    UsingFor.Value = user.USING_FOR;
                    // In modify mode these sections are hidden; with IsPasswordVisible false,
                    // AreFieldsValid skips both the password-match check and the password rules.
                    IsCountryVisible = false;
                    IsPasswordVisible = false;
                    IsEmailVisible = false;

                    // The approval option is restored by priority: a stored reference mail wins
                    // over a requested group, and manual approval is chosen only when both are
                    // empty.
                    if (!string.IsNullOrEmpty(user.QUADEBEX_REF_MAIL))
                    {
                        IsQuadebexRefMailCheck = true;
                        IsManualApprovalCheck = false;
                        IsGroupIdCheck = false;
                        QuadebexRefEmail = user.QUADEBEX_REF_MAIL;

                    }
                    else if (!string.IsNullOrEmpty(user.GROUP_REQUESTED))
                    {
                        IsGroupIdCheck = true;
                        IsQuadebexRefMailCheck = false;
                        IsManualApprovalCheck = false;
                        GroupId = user.GROUP_REQUESTED;
                    }
                    else if (string.IsNullOrEmpty(user.GROUP_REQUESTED) && string.IsNullOrEmpty(user.QUADEBEX_REF_MAIL))
                    {
                        IsManualApprovalCheck = true;
                        IsQuadebexRefMailCheck = false;
                        IsGroupIdCheck = false;

                    }


                    // Only the exact values "RigOperations", "YardOperations" and "MillOperations"
                    // tick a box; any other value leaves all three unchecked.
                    switch (user.USING_FOR)
                    {
                        case "RigOperations":
                            this.IsRigOperationsCheck = true;
                            break;
                        case "YardOperations":
                            this.IsYardOperationsCheck = true;
                            break;
                        case "MillOperations":
                            this.IsMillOperationsCheck = true;

                            break;
                    }

                    // The two known account types turn on their matching sections; any other value
                    // leaves the section flags unchanged.
                    string Type = (string)parameters["UserType"];
                    switch (Type)
                    {
                        case "External Email Account":
                            IsCompanyVisible = true;
                            IsCompanyAddress = true;
                            IsQuadebexRefEmail = true;
                            break;
                        case "Quadebex Personal Email Account":
                            IsDepartmentVisible = true;
                            IsPersonalAddress = true;
                            IsSupervisorEmail = true;
                            break;
                    }
                }
            }

        }

        Command _seeHidePasswordCommand;
        public Command SeeHidePasswordCommand
        {
            get { return _seeHidePasswordCommand; }
            set
            {
                if (Object.Equals(_seeHidePasswordCommand, value))
                    return;

                _seeHidePasswordCommand = value;
                OnPropertyChanged("SeeHidePasswordCommand");
            }
        }

        Command _selectGroupCommand;
        public Command SelectGroupCommand
        {
            get { return _selectGroupCommand; }
            set
            {
                if (Object.Equals(_selectGroupCommand, value))
                    return;

                _selectGroupCommand = value;
                OnPropertyChanged("SelectGroupCommand");
            }
        }

        Command _sendRegistrationCommand;
        public Command SendRegistrationCommand
        {
            get { return _sendRegistrationCommand; }
            set
            {
                if (Object.Equals(_sendRegistrationCommand, value))
                    return;

                _sendRegistrationCommand = value;
                OnPropertyChanged("SendRegistrationCommand");
            }
        }

        private Command _onInfoIconCommand;
        public Command OnInfoIconCommand
        {
            get { return _onInfoIconCommand; }
            set
            {
                if (Object.Equals(_onInfoIconCommand, value))
                    return;
                _onInfoIconCommand = value;
                OnPropertyChanged("OnInfoIconCommand");
            }
        }

        string _manualAproval;
        public string ManualAproval
        {
            get { return _manualAproval; }
            set
            {
                if (string.Equals(_manualAproval, value, StringComparison.Ordinal))
                    return;
                _manualAproval = value;
                OnPropertyChanged("ManualAproval");
            }
        }


        string IntentGroupId;

        /// <summary>
        /// Group sent in the profile; SendRegistration fills it only when it is empty, and
        /// VerifyGroup and PrepareUserProfile may overwrite it.
        /// </summary>
        string _groupId;
        public string GroupId
        {
            get { return _groupId; }
            set
            {
                if (string.Equals(_groupId, value, StringComparison.Ordinal))
                    return;
                _groupId = value;
                OnPropertyChanged("GroupId");
            }
        }

        string _quadebexRefEmail;
        public string QuadebexRefEmail
        {
            get { return _quadebexRefEmail; }
            set
            {
                if (string.Equals(_quadebexRefEmail, value, StringComparison.Ordinal))
                    return;
                _quadebexRefEmail = value;
                RaisePropertyChanged("QuadebexRefEmail");
            }
        }
        /// <summary>
        /// Holds the result of the last parse in addFormatDate.
        /// </summary>
        public DateTime parsedDate;


        /// <summary>
        /// Handles the send command: it checks the input, resolves and checks a group, and then
        /// calls Register with "APPROVED" or "PENDING". Register is started without await, so on
        /// that path IsBusy is cleared by Register's finally block, while every early return here
        /// clears it directly.
        /// </summary>
        async void SendRegistration()
        {
            
            IsBusy = true;

            List<String> listUsingFor = new List<string>();

            if (IsRigOperationsCheck)
                listUsingFor.Add("RigOperations");
            if (IsYardOperationsCheck)
                listUsingFor.Add("YardOperations");
            if (IsMillOperationsCheck)
                listUsingFor.Add("MillOperations");

            // Builds the usage text from the checked boxes in a fixed order, for example Rig and
            // Mill checked gives "RigOperations, MillOperations"; with no box checked it is an
            // empty string.
            UsingFor.Value = string.Join(", ", listUsingFor);

            // Reset on every attempt, so an option chosen after an earlier failure is no longer
            // blocked.
            IsApprovalProcessValid = false;

            if (!IsMillOperationsCheck && !IsRigOperationsCheck && !IsYardOperationsCheck)
            {
                IsUsingPipeTracerError = true;

            }
            if (!IsManualApprovalCheck && !IsGroupIdCheck && !IsQuadebexRefMailCheck)
                IsApprovalProcessValid = true;

            // AreFieldsValid runs first and always, so every field shows its errors even when the
            // usage or approval check has already failed.
            if (!AreFieldsValid() || IsUsingPipeTracerError || IsApprovalProcessValid)
            {
                await _dialogService.ShowErrorDialogAsync("Registration Error", validationMessage);
                // Cleared here so the flag does not block the next attempt.
                IsUsingPipeTracerError = false;
                IsBusy = false;
                return;
            }

            // The match ignores case because the email is upper-cased first, and it is a contains
            // test, not an ends-with test.
            string[] substringsQuadebex = { "@SUPPLIERS.QUADEBEX", "@QUADEBEX.COM" };
            if ((this.IsQuadebexRefMailCheck &&
                !string.IsNullOrEmpty(this.QuadebexRefEmail) &&
                !substringsQuadebex.Any(substring => this.QuadebexRefEmail.ToUpper().Contains(substring))))
            {
                //If the email reference is set but does not contain quadebex we must not send this request forward.
                await _dialogService.ShowErrorDialogAsync("Quadebex Reference Error", "A Quadebex domain email is needed to send the approval.");
                IsBusy = false;
                return;
            }

            // Awaited so that the domain and group configuration read below is current before the
            // group is resolved.
            await DependencyService.Get<IFirebaseRemoteConfigServices>().GetLogInConfigurations();

            // A group already set, whether restored in Initialize or entered earlier, skips the
            // derivation; otherwise the mail domain is tried first and the fixed entity entry is
            // the fallback.
            if (string.IsNullOrEmpty(this._groupId)) {
                string GroupFromDomain = GetGroupFromDomain(IntentMail.Value);
                if (!string.IsNullOrEmpty(GroupFromDomain))
                {
                    this.GroupId = GroupFromDomain;
                }
                else
                {
                    string entity = "QUADEBEX-EXTERNAL-APPROVAL";
                    this.GroupId = GetGroupFromEntity(entity);
                }


            }


            // VerifyGroup, called through this check, also sets AutoAprobe and may rewrite
            // GroupId, so the state chosen below depends on this call.
            if (IsValidateGroupAndDomain(this.GroupId, IntentMail.Value))
            {
                // The enum names are upper-cased, so Register receives the strings that its dialog
                // checks compare against, "APPROVED" and "PENDING".
                if (AutoAprobe)
                {
                    //Register with autoapprove from Firebase
                    Register(FirebaseUsetState.Approved.ToString().ToUpper());
                }
                else
                {
                    Register(FirebaseUsetState.Pending.ToString().ToUpper());
                }
            }
            else
            {
                // A group that is missing from the configuration returns false without changing
                // IsValidGroup, so this dialog depends on the flag's current value, not only on
                // this attempt.
                if (!IsValidGroup)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "Group is not valid.");

                }
                IsBusy = false;
            }
        }

        /// <summary>
        /// Sets which sections are shown and whether Register reuses an existing account, based on
        /// the optional "PersonalQuadebexRegister", "action" and "azureToken" parameters.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {

            // Reset first so that a previous navigation's replication request does not carry over.
            this.replicateOnAzure = false;

            // True turns on the personal-account sections (department, personal address,
            // supervisor email); false turns on the company sections. A missing key leaves the
            // flags as they were.
            if (parameters.ContainsKey("PersonalQuadebexRegister"))
            {
                var isPersonalQuadebexRegister = (bool)parameters["PersonalQuadebexRegister"];
                if (isPersonalQuadebexRegister)
                {
                    IsCompanyVisible = false;
                    IsDepartmentVisible = true;
                    IsPersonalAddress = true;
                    IsCompanyAddress = false;
                    IsSupervisorEmail = true;
                    IsQuadebexRefEmail = false;
                }
                else
                {
                    IsCompanyVisible = true;
                    IsDepartmentVisible = false;
                    IsPersonalAddress = false;
                    IsCompanyAddress = true;
                    IsSupervisorEmail = false;
                    IsQuadebexRefEmail = true;
                }
            }

            //In this case the service token from Azure was used and we need to replicate the information in Firebase.
            if (parameters.ContainsKey("action"))
            {
                // Only the presence of the key matters; its value is never read.
                this.replicateOnAzure = true;
            }

            if (parameters.ContainsKey("azureToken"))
            {
                // Kept for Register; without this parameter Register falls back to
                // modifiedStatusAzureToken.
                azureToken = (string)parameters["azureToken"];
            }
        }

        /// <summary>
        /// Wires the send, info-icon and password-visibility commands; SelectGroupCommand is not
        /// assigned here.
        /// </summary>
        void RegisterCommands()
        {

            SendRegistrationCommand = new Command(SendRegistration);
            OnInfoIconCommand = new Command(OnInfoIcon);

            SeeHidePasswordCommand = new Command(SeeHidePassword);
        }

        /// <summary>
        /// Finishes a registration for the given state, either by replicating an existing Firebase
        /// user or by creating a new one, then goes back and shows a state-specific message. Any
        /// exception is shown in an error dialog, with a fixed text when the message contains
        /// "EMAIL_EXISTS", and IsBusy is cleared in every case.
        /// </summary>
        async void Register(string state)
        {
            try
            {
                string token = "";
                string userDetails = "";

                //User was created through Azure service and it needs to be replicated in Firebase.
                if (replicateOnAzure || IsStatusModified)
                {
                    // The navigation token takes priority; the modify-request token is used only
                    // when the navigation token is empty.
                    if (string.IsNullOrEmpty(this.azureToken))
                    {
                        azureToken = modifiedStatusAzureToken;
                    }

                    // Reads the existing account, so no new account is created and no verification
                    // mail is sent on this path.
                    var firebaseInfo = await AuthProvider.GetUserAsync(azureToken);

                    userDetails = PrepareUserProfile(state, firebaseInfo.LocalId, firebaseInfo.Email, migratedGroup, migratedProfile);

                    await WSClient.PostOutSystemUser(userDetails, firebaseInfo.LocalId, firebaseInfo.Email);

                }
                else
                {
                    // Looks up any existing record for the confirmed email before creating an
                    // account.
                    var userResult = await WSClient.GetOutSystemUser(IntentMail.Value);


                    UserDataModel userDataModel = JsonConvert.DeserializeObject<UserDataModel>(userResult);

                    // Only the first returned record is checked; a "REMOVED" status in any letter
                    // case sends the user back and stops without creating an account or showing a
                    // dialog.
                    if (userDataModel.dataModel.Count() != 0)
                    {
                        if (userDataModel.dataModel[0].STATUS.ToString().ToUpper() == "REMOVED")
                        {
                            await _navigationService.GoBackAsync();
                            return;
                        }
                    }

                    // Get firebase token.
                    var authLink = await AuthProvider.CreateUserWithEmailAndPasswordAsync(
                        IntentMail.Value,
                        UserPassword.Value);
                    // The token returned by account creation is used for the verification mail,
                    // the user lookup and the profile update that follow.
                    token = authLink.FirebaseToken;

                    // Send email verification.
                    await AuthProvider.SendEmailVerificationAsync(firebaseIdToken: token);

                    // Parse firebase user.
                    var firebaseInfo = await AuthProvider.GetUserAsync(token);

                    // Prepare user details
                    userDetails = PrepareUserProfile(state, firebaseInfo.LocalId, firebaseInfo.Email, migratedGroup, migratedProfile);

                    // Send user details to Outsystems
                    await WSClient.PostOutSystemUser(userDetails, firebaseInfo.LocalId, firebaseInfo.Email);
                    // Double quotes in the JSON are swapped for single quotes before it is stored
                    // as the second profile argument, and the first argument is an empty string.
                    await AuthProvider.UpdateProfileAsync(token, "", userDetails.Replace("\"", "'"));


                    // The sign-up log tag follows the section shown: "QUADEBEX" when the
                    // department field is visible, "EXTERNAL" otherwise.
                    if (IsDepartmentVisible)
                        FirebaseLogger.SendSuccessSignup(firebaseInfo.LocalId, firebaseInfo.Email, "QUADEBEX");
                    else
                        FirebaseLogger.SendSuccessSignup(firebaseInfo.LocalId, firebaseInfo.Email, "EXTERNAL");
                }
                // The page is left before the dialog appears, so the message shows over the
                // previous page.
                await _navigationService.GoBackAsync();

                // These checks use the state passed in, not the state that PrepareUserProfile may
                // have rewritten for migrated users; any other value shows no message.
                if (state == "APPROVED")
                {
                    await _dialogService.ShowOkDialogAsync(
                        LenguageResource.TitleAttention,
                        "Please respond to the confirmation email sent to the address provided.\nIf it does not show up in a few minutes\n    - Check your spam folder\n    - Verify you have entered a valid email address.");
                }
                else if (state == "PENDING")
                {
                    await _dialogService.ShowOkDialogAsync(
                        LenguageResource.TitleAttention,
                        "An email has been sent to your mailbox to confirm your account. An approval request has been sent to PipeTracer administration, meanwhile your account will remain in pending status.");
                }
            }
            catch (Exception ex)
            {
                // Matching on the message text catches the duplicate-account error that account
                // creation returns, and gives it a plain message.
                if (ex.Message.Contains("EMAIL_EXISTS"))
                {
                    await _dialogService.ShowErrorDialogAsync(
                        LenguageResource.TitleAttention,
                        "Email already exists.");
                }
                else
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                }
            }
            finally
            {
                // Runs on success, on early return and on error, so the busy indicator is always
                // cleared.
                IsBusy = false;
            }

        }

        /// <summary>
        /// Maps a user's role names to a profile name by priority: creator roles first, then
        /// "Rethreading Update", then "Update". For example, roles ["Update", "Rethreading Update"]
        /// give "MATERIAL TRANSFORMATION", and no match gives an empty string. Role matching is
        /// exact, whole-string and case-sensitive.
        /// </summary>
        private Task<string> MigrateTTDBRoles(SSPUpdateUserResponse TTDBUSER)
        {


            List<string> roles = TTDBUSER.Rol;

            if (roles.Contains("BaptizerURCCreatorFull") || roles.Contains("BaptizerURCCreatorAccesories"))
            {
                return Task.FromResult("URC CREATION");
            }
            if (roles.Contains("Rethreading Update"))
            {
                return Task.FromResult("MATERIAL TRANSFORMATION");
            }
            if (roles.Contains("Update"))
            {
                return Task.FromResult("INSPECTION");
            }

            return Task.FromResult("");
        }
        /// <summary>
        /// Keeps the user's group only when Status is exactly "Active" (case-sensitive); any other
        /// status gives "EXTERNAL-GENERIC".
        /// </summary>
        private Task<string> MigrateTTDBGroup(SSPUpdateUserResponse TTDBUSER)
        {
            if (TTDBUSER.Status == "Active")
            {
                return Task.FromResult(TTDBUSER.GroupId);
            }
            else
            {
                return Task.FromResult("EXTERNAL-GENERIC");
            }

        }

        /// <summary>
        /// Finds the group whose configured domain list contains the mail's domain and returns its
        /// GROUPID. It returns an empty string when nothing matches or when any step of parsing
        /// fails.
        /// </summary>
        private string GetGroupFromDomain(string mail)
        {
            try
            {
                // The setting is expected to be a JSON array of entries, each with a DOMAINS array
                // and the fields read by Company.
                dynamic configuration = JToken.Parse(Settings.GetString("FIREBASE_DOMAINS_CONFIGURATION"));
                foreach (var domainGroup in configuration)
                {

                    var domain = JToken.Parse(domainGroup["DOMAINS"].ToString());
                    foreach (var row in domain)
                    {
                        string dominio = row.ToString();
                        // Keeps the text after the first '@', turns quotes into spaces and trims,
                        // so a row whose text is "@domain" becomes "domain". A row without '@'
                        // throws here, and the catch block then returns empty for the whole
                        // lookup.
                        dominio = dominio.Split('@')[1].Replace('"', ' ');
                        dominio = dominio.Replace("\n}", "").Trim();
                        // Comparing against "@" plus the domain, ignoring case, matches the whole
                        // domain, so a domain that only shares a suffix with another one does not
                        // match; the first matching entry wins.
                        if (mail.EndsWith("@" + dominio.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            return domainGroup.ToObject<Company>().GROUPID;
                        }

                    }


                }

                return string.Empty;
            }
            catch (Exception err)
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Returns the GROUPID of the first configuration entry whose ENTITY text equals the given
        /// name exactly, or an empty string when none matches.
        /// </summary>
        private string GetGroupFromEntity(string entity)
        {
            // The parse runs before the try block, so malformed configuration throws to the caller
            // instead of returning empty.
            dynamic configuration = JToken.Parse(Settings.GetString("FIREBASE_DOMAINS_CONFIGURATION"));

            try
            {
                foreach (var domainGroup in configuration)
                {

                    String entityFromConfig = domainGroup["ENTITY"].ToString();

                    if (entity == entityFromConfig)
                    {
                        return domainGroup.ToObject<Company>().GROUPID;
                    }


                }

                return string.Empty;
            }
            catch (Exception err)
            {
                return string.Empty;
            }
        }



        /// <summary>
        /// Looks the group up in the FIREBASE_GROUP_CONFIGURATION array and accepts it only if its
        /// VALIDITY date is later than now. On success it also sets GroupId and AutoAprobe; an
        /// unknown group returns false without touching any state.
        /// </summary>
        private bool VerifyGroup(string group)
        {
            bool result = false;

            dynamic firebaseGroups = JToken.Parse(Settings.GetString("FIREBASE_GROUP_CONFIGURATION"));
            List<Group> groupsFromFirebase = new List<Group>();

            foreach (var groupFromFirebase in firebaseGroups)
            {
                groupsFromFirebase.Add(groupFromFirebase.ToObject<Group>());
            }


            foreach (Group group1 in groupsFromFirebase)
            {
                if (group1.GROUPID == group)
                {
                    // DateTime.Parse uses the device culture, so VALIDITY must be in a format that
                    // culture can parse, or this line throws.
                    DateTime gpvalidity = DateTime.Parse(group1.VALIDITY);
                    // A validity equal to the current time counts as expired.
                    if (gpvalidity > DateTime.Now)
                    {
                        this.GroupId = group1.GROUPID;

                        // The comparison ignores case, so "yes" and "Yes" both enable
                        // auto-approval; any other value means the request goes to Pending.
                        if (group1.AUTOAPPROVE.ToUpper() == "YES")
                        {

                            AutoAprobe = true;

                        }
                        else
                        {
                            AutoAprobe = false;

                        }
                        return true;
                    }
                    else
                    {
                        // Only the first entry with this GROUPID is checked, even if a later entry
                        // with the same id is still valid.
                        IsValidGroup = false;
                        return result;
                    }

                }

            }



            // Reached only when no entry's GROUPID equals the argument, an empty string included.
            return result;
        }

        /// <summary>
        /// This Method verify if a specified group or a selected domain or both are valid and set the GroupId in result.
        /// </summary>
        /// <param name="group"></param>Group code for a specified Domain.
        /// <param name="mail"></param>Email of the current user
        /// <returns></returns>
        private bool IsValidateGroupAndDomain(string group, string mail)
        {

            // A non-empty group is checked on its own and the mail is ignored; with an empty group
            // the group is derived from the mail domain, and with both empty the check fails.
            if (!string.IsNullOrEmpty(group))
            {
                return VerifyGroup(group);


            }
            else
            {
                if (!string.IsNullOrEmpty(mail))
                {

                    string groupValidated = GetGroupFromDomain(mail);
                    return VerifyGroup(groupValidated);

                }
                else
                {
                    return false;
                }
            }

        }



        /// <summary>
        /// Builds the JSON profile sent to WSClient. It may change the state for migrated users and
        /// may replace GroupId, which is why it reads GroupId only after those steps.
        /// </summary>
        private string PrepareUserProfile(string state, string UID, string EMAIL, string migratedGroup, string migratedProfile)
        {

            // The flag travels as the text "TRUE" or "FALSE", not as a JSON boolean.
            string alwaysStatusModifiedValue = "FALSE";

            if (IsStatusModified)
                alwaysStatusModifiedValue = "TRUE";

            // A migrated-active user is always stored as "APPROVED" and a migrated-inactive user
            // as "MIGRATION", whatever state the caller chose.
            switch (IsTTDBActivated)
            {
                case "MIGRATED-ACTIVE":
                    state = "APPROVED";
                    break;
                case "MIGRATED-INACTIVE":
                    state = "MIGRATION";
                    break;
                default:
                    break;
            }
            // This assignment changes the bound GroupId property as well, not just the value
            // written into the profile.
            if (!string.IsNullOrEmpty(migratedGroup))
            {
                this.GroupId = migratedGroup;
            }

            // Formats the current local time in the device culture and then normalises it through
            // addFormatDate before it is stored.
            string now = DateTime.Now.ToString();

            now = addFormatDate(now);

            // GroupId is passed for two constructor slots and migratedProfile for two more, so
            // each pair always carries the same value; the UID and email come from the Firebase
            // record, not from the form.
            var request = new FirebaseUserDetails(
                UserName.Value,
                UserCompany.Value,
                IntentMail.Value,
                UserCountry.Value,
                state,
                UsingFor.Value,
                GroupId,
                GroupId,
                migratedProfile,
                migratedProfile,
                this.QuadebexRefEmail,
                "",
                now,
                "",
                alwaysStatusModifiedValue)
            {
                FirebaseUserUID = UID,
                FirebaseUserID = EMAIL,
            };


            return JsonConvert.SerializeObject(request);
        }


        /// <summary>
        /// Turns a date string into "MM/dd/yyyy hh:mm:ss tt" in the invariant culture whenever the
        /// string parses in the current culture, and stores the parse result in parsedDate. For
        /// example, a time of 14:07:09 comes out as "02:07:09 PM".
        /// </summary>
        public string addFormatDate(string date)
        {
            // TryParse uses the current culture, which matches the culture that PrepareUserProfile
            // used to build the string.
            bool isValid = DateTime.TryParse(date, out parsedDate);

            // Only this branch can rewrite the text; the other branches return the string as it
            // came in, apart from the AM/PM replacements below.
            if (isValid) {
                // Input date is in en-US format
                if (parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture) == parsedDate.ToString(System.Globalization.CultureInfo.InvariantCulture)) {

                    Console.WriteLine("Input date is already in en-US format: "+ PipeTracerShared.Model.FirebaseUser.CurrentUser.LAST_ACCESS);
                }
                else {

                    string formattedDate = parsedDate.ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                    date = formattedDate;
                    Console.WriteLine("Formatted date: " + formattedDate);
                }
            }
            else {
                // Invalid date format
                parsedDate = DateTime.ParseExact(date, "MM/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                
                Console.WriteLine("Invalid date format: " + date);

            }
          
            // Replaces the spaced "a. m." and "p. m." spellings that some cultures produce with
            // "AM" and "PM" in whatever text is returned.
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
        void GetRemoteConfigValues()
        {
            // Registers the remote-config service type with the dependency service before
            // resolving it, so the Get call that follows can find it.
            DependencyService.Register<IFirebaseRemoteConfigServices>();
            DependencyService.Get<IFirebaseRemoteConfigServices>().GetLogInConfigurations();
        }

        /// <summary>
        /// Attaches one rule to each field; the messages come from the language resources, and
        /// AreFieldsValid reads them back through Validate.
        /// </summary>
        void AddValidationRules()
        {
            UserName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelNameRequired });
            UserPassword.Validations.Add(new IsValidPasswordRule<string> { ValidationMessage = LenguageResource.LabelPasswordRequired });
            IntentPassword.Validations.Add(new IsValidPasswordRule<string> { ValidationMessage = LenguageResource.LabelPasswordRequired });
            UserCompany.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelCompanyRequired });
            UserEmail.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelEmailRequired });
            IntentMail.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelConfirmEmailError });
            UserCountry.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelCountryRequired });
            UsingFor.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelManualTubeFieldsRequired });

        }

        public class ContainsQuadebexValidation : IValidationRule<string>
        {
            public string ValidationMessage { get; set; }
            public bool Check(string value)
            {
                // Empty and null values fail before any substring is checked.
                if (string.IsNullOrEmpty(value))
                {
                    return false;
                }

                string[] substrings = { "@QUADEBEX", "@SUPPLIERS.QUADEBEX" };
                // The check upper-cases the value and looks for a substring, so a marker anywhere
                // in the value, not only in the domain part, makes it fail.
                if (substrings.Any(substring => value.ToUpper().Contains(substring)))
                {
                    return false;
                }
                return true;
            }

        }



        /// <summary>
        /// Some fields don't have the correct validation that they need.
        /// </summary>
        /// <returns></returns>
        bool AreFieldsValid()
        {


            // We run all the validations on every field when this method is called
            // so instead of having separate variables for each check, we stuff them all in one and use control flow operators (AND - &&; OR - ||) to check them all at once 
            bool isUserNameValid = UserName.Validate();
            // Each Validate call runs on its own line, so every field gets its error state even
            // when an earlier one has already failed.
            bool isPasswordValid = UserPassword.Validate();
            bool isIntentPasswordValid = IntentPassword.Validate();
            bool isUserCompanyValid = UserCompany.Validate();
            bool isEmailValid = UserEmail.Validate();
            // In modify mode the country field is hidden, so it counts as valid without being
            // checked.
            bool isCountryValid = true;
            if (!IsStatusModified)
            {
                isCountryValid = UserCountry.Validate();
            }

            // UsingFor shows its own error, but its result does not enter the return value; an
            // empty usage is caught by IsUsingPipeTracerError in SendRegistration.
            UsingFor.Validate();
            // The confirmation field is valid only when it exactly equals the email
            // (case-sensitive) and is not empty; this overrides any rule result for that field.
            IntentMail.IsValid = UserEmail.Value == IntentMail.Value && !string.IsNullOrEmpty(IntentMail.Value);

            if (!this.IsRigOperationsCheck && !this.IsYardOperationsCheck && !this.IsMillOperationsCheck)
            {

                this.IsUsingPipeTracerError = true;

            }
            // This logic checks if the user entered the same email in the confirm email field.
            // If they match, this field is valid.
            if (!IntentMail.IsValid)
            {
                // Errors are cleared first so that repeated attempts do not stack the same
                // message.
                IntentMail.Errors.Clear();
                IntentMail.Errors.Add(LenguageResource.LabelConfirmEmailError);
                if (string.IsNullOrEmpty(IntentMail.Value) && string.IsNullOrEmpty(UserEmail.Value))
                {
                    validationMessage = "Emails are empty.";
                }
                else
                {
                    validationMessage = "Emails are not the same.";
                }
            }
            // Mismatched passwords return false right away with their own message, before the
            // final rule below can change it.
            if (IsPasswordVisible)
            {
                if (UserPassword.Value != IntentPassword.Value)
                {
                    validationMessage = "Passwords do not match.";
                    return false;
                }
            }

            // When the emails match or no message is set yet, the message becomes the generic one;
            // an email mismatch keeps its specific text. For example, differing emails give
            // "Emails are not the same."
            if (string.IsNullOrEmpty(validationMessage) || IntentMail.IsValid)
            {
                validationMessage = "Some fields are not valid.";
            }

            // Passwords are only required when their section is visible; in modify mode both
            // password checks drop out of the result.
            return isUserNameValid && isUserCompanyValid && isEmailValid && IntentMail.IsValid && isCountryValid && (!IsPasswordVisible || (isPasswordValid && isIntentPasswordValid));
        }

        /// <summary>
        /// Shows the command parameter as the dialog text; a parameter that is not a string becomes
        /// null.
        /// </summary>
        private async void OnInfoIcon(object parameter)
        {
            string title = parameter as string;
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, title);
        }

        /// <summary>
        /// Toggles masking and swaps the icon by comparing against the current path, so the icon
        /// stays in step with IsPassword from the state set in the constructor.
        /// </summary>
        void SeeHidePassword()
        {
            IsPassword = !IsPassword;
            if (PasswordImage == @"resource://PipeTracer.Resources.Images.eye-password.svg")
            {
                PasswordImage = @"resource://PipeTracer.Resources.Images.eye-password-hide.svg";
            }
            else
            {
                PasswordImage = @"resource://PipeTracer.Resources.Images.eye-password.svg";
            }
            RaisePropertyChanged("SeeHidePassword");
        }
    }
}
