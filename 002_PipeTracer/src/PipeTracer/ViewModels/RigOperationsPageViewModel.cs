/*
 * Drives the page where the user picks a running tally or a reception tally, fills the rig, well,
 * customer and job ID fields by typing or scanning, and creates the tally before moving on to
 * TallyPage. Prism calls Initialize first, which either pre-fills from a tally passed in the
 * parameters or resets to running-tally mode; commands then switch the tally type, open the
 * scanner, look up a job ID and create the tally. Scan results come back through OnNavigatedTo or
 * GetResultData and are routed by ElementToScan, which Scann sets before opening the camera. While
 * the job ID field is shown, _isEnableCreateTally stays false until SearchFiseJobId succeeds, and
 * CreateTally repeats that lookup before GotoTally builds and stores the tally.
 */
using Plugin.SimpleAudioPlayer;
using Prism.Common;
using Prism.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using static PipeTracer.Globalization.LenguageResource;
using PipeTracerShared.Services;
using System.Collections.Generic;

namespace PipeTracer.ViewModels
{

    /// <summary>
    /// View model for choosing the tally type and entering its context data; everything it creates
    /// is handed to TallyPageViewModel through static members before navigating away.
    /// </summary>
    public class RigOperationsPageViewModel : ViewModelBase
    {
        #region Variables
        INavigationService _navigationService;
        IDialogService _dialogService;

        /// <summary>
        /// Selected tally kind; ShowTypeTally and InitComponents set it, and both
        /// AddValidationRules and GotoTally branch on it.
        /// </summary>
        TypeTally CurrentTally;
        public Tube MaterialReference;

        private ContextData _contextData;

        public ContextData ContextData
        {
            get
            {
                return _contextData;
            }

            set
            {
                if (Equals(_contextData, value))
                    return;

                _contextData = value;

                OnPropertyChanged(nameof(ContextData));
            }
        }

        private int _rotationArrow;
        public int RotationArrow
        {
            get
            {
                return _rotationArrow;
            }
            set
            {
                if (_rotationArrow == value)
                    return;

                _rotationArrow = value;
                OnPropertyChanged(nameof(RotationArrow));
            }
        }

        /// <summary>
        /// Stand count applied each time tubes-by-stand is switched on; GotoTally parses it with
        /// int.Parse, so it must stay a numeric string.
        /// </summary>
        const string STANDS_DEFAULT = "2";
        /// <summary>
        /// Records the user's answer when a job ID already has a tally in status NEW. A later
        /// automatic lookup reuses that answer instead of asking again, and it is reset to false
        /// whenever the job ID text changes.
        /// </summary>
        bool OverwriteNewJobID;

        private string stands { get; set; }

        /// <summary>
        /// Stand count for running tallies with tubes by stand. The ordinal comparison skips
        /// repeated values, so Settings is written only when the value actually changes, under the
        /// key RUNNING_TALLY_TUBES_BY_STAND.
        /// </summary>
        public string StandSelected
        {
            get
            {
                return stands;
            }
            set
            {
                if (string.Equals(stands, value, StringComparison.Ordinal))
                    return;

                stands = value;
                Settings.Put("RUNNING_TALLY_TUBES_BY_STAND", stands);
                RaisePropertyChanged(nameof(StandSelected));
            }
        }


        private bool _contextDataEnable;
        public bool ContextDataEnable
        {
            get
            {
                return _contextDataEnable;
            }
            set
            {
                if (_contextDataEnable == value)
                    return;

                _contextDataEnable = value;
                OnPropertyChanged(nameof(ContextDataEnable));
            }
        }

        private Tally _newRunningTallyBase;
        public Tally NewRunningTallyBase
        {
            get
            {
                return _newRunningTallyBase;
            }
            set
            {
                if (Equals(_newRunningTallyBase, value))
                    return;

                _newRunningTallyBase = value;

                OnPropertyChanged(nameof(NewRunningTallyBase));
            }
        }

        /// <summary>
        /// Whether the job ID field is shown. It is true only for running tallies when a user is
        /// signed in and LockedActions.JobIDEnabled() returns true.
        /// </summary>
        private bool _isVisibleFiseJobID;
        public bool IsVisibleFiseJobID
        {
            get
            {
                return _isVisibleFiseJobID;
            }
            set
            {
                if (_isVisibleFiseJobID == value)
                    return;

                _isVisibleFiseJobID = value;
                OnPropertyChanged(nameof(IsVisibleFiseJobID));
            }
        }

        public bool IsEnabledFiseJobID => true;

        /// <summary>
        /// Gate for creating a tally. It is true at once when no job ID is needed; otherwise
        /// SearchFiseJobId sets it to false at the start of each lookup and back to true only when
        /// the lookup accepts the job.
        /// </summary>
        private bool _isEnableCreateTally;

        /// <summary>
        /// Holds " * " when rig and well must be typed by hand, and an empty string when a job ID
        /// lookup fills them instead.
        /// </summary>
        private string _labelMandatory;
        public string LabelMandatory
        {
            get
            {
                return _labelMandatory;
            }
            set
            {
                if (string.Equals(_labelMandatory, value, StringComparison.Ordinal))
                    return;

                _labelMandatory = value;
                OnPropertyChanged(nameof(LabelMandatory));
            }
        }

        /// <summary>
        /// Last job ID text that SearchFiseJobId saw; comparing against it detects an edited ID so
        /// the NEW-status consent in OverwriteNewJobID is not carried over to a different job.
        /// </summary>
        private string JobIdToSearch = string.Empty;

        #endregion

        #region Constructor
        /// <summary>
        /// ContextData must exist before RegisterCommands and AddValidationRules run, because the
        /// validation rules are attached to its Rig, Well and FiseJobID fields.
        /// </summary>
        public RigOperationsPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            ContextData = new ContextData(navigationService, styleManager, dialogService);
            RegisterCommands();
            AddValidationRules();
        }

        #endregion

        #region Override Methods
        /// <summary>
        /// Resets the page state on every initialization and then takes one of two paths: building
        /// a new running tally from a tally passed in the parameters, or a blank running-tally
        /// form.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            ContextData.ReferenceIsVisible = false;
            ContextData.CustomerIsVisible = true;
            ContextDataEnable = false;
            ContextData.IsCreateTallyPage = true;
            // Cleared here so that GotoTally copies tubes only when this initialization actually
            // received a base tally.
            NewRunningTallyBase = null;


            // With the CreateNewRunningTally flag, rig and well come from the first two
            // ContextData entries of the passed tally, and its reference is taken through a cast
            // to TallyRunning, so the passed Tally must be a TallyRunning with at least two
            // context entries. ContextDataEnable stays false on this path; only InitComponents
            // sets it to true.
            if (parameters.ContainsKey("CreateNewRunningTally"))
            {
                NewRunningTallyBase = parameters.GetValue<Tally>("Tally");

                ContextData.Rig.Value = NewRunningTallyBase.ContextData[0].Value;
                ContextData.Well.Value = NewRunningTallyBase.ContextData[1].Value;
                MatReferenceDisplay = ((TallyRunning)NewRunningTallyBase).Reference;

                ShowTypeTally("RunningTally");
            }
            else
                InitComponents();

        }

        /// <summary>
        /// Receives a scan when the scanner page navigates back with a ScanResult parameter;
        /// GetResultData handles the same result when it arrives by the other route.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if (parameters.ContainsKey("ScanResult"))
            {
                var code = (string)parameters["ScanResult"];

                SetScannResultToProperty(code);
            }
        }

        /// <summary>
        /// Default state for a blank form: running tally, stand use 0 (tubes by stand off), rig
        /// menu closed. It mirrors the RunningTally branch of ShowTypeTally, without resetting the
        /// arrow or rebuilding validation rules.
        /// </summary>
        private void InitComponents()
        {
            ContextDataEnable = true;
            IsRigMenuOpen = false;
            SelectedStandUse = 0;
            TallytypeTitle = LabelRunningTally;
            DescriptionText = LabelRunningTallyDescription;
            StandsRunningTallyVisible = true;
            CurrentTally = TypeTally.RunningTally;
            // Example: with a signed-in user and the job ID feature enabled, this is true, so
            // LabelMandatory becomes "" and creation stays blocked until a job lookup succeeds;
            // otherwise the field is hidden, rig and well are marked mandatory, and creation is
            // allowed straight away.
            IsVisibleFiseJobID = FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled();
            LabelMandatory = IsVisibleFiseJobID ? "" : " * ";
            _isEnableCreateTally = !IsVisibleFiseJobID;

            Logger.Info("RigOperations - " + nameof(InitComponents) + "()", $"IsVisibleFiseJobID: {IsVisibleFiseJobID}");

        }

        #endregion

        #region Commands

        private void RegisterCommands()
        {
            OpenRigMenu = new Command(OpenMenu);

            ShowTypeTallyCommand = new Command<string>(ShowTypeTally);

            // The create command runs through the base class Execute helper, and its can-execute
            // predicate reads IsBusy each time it is evaluated.
            CreateTallyCommand = new Xamarin.Forms.Command(
                async () => await Execute(CreateTally),
                () => !IsBusy);

            ScannCommand = new Command<string>(Scann);

            // Passes true so that a manual search always asks again about a job whose tally is
            // still NEW, even if the user already agreed for this ID.
            SearchFiseJobIdCommand = new Xamarin.Forms.Command(async () => await Execute(() => SearchFiseJobId(true)));

        }

        /// <summary>
        /// Remembers which field the scan is for, because the result comes back later through
        /// navigation and is routed by ElementToScan.
        /// </summary>
        async void Scann(string field)
        {
            ElementToScan = field;
            await OpenCamera();
        }

        /// <summary>
        /// Looks up the job ID, and on success fills rig, well and customer from the job and locks
        /// those fields; on failure it clears them and unlocks them. Returns true only when the job
        /// exists and either has no tally status or is NEW and the user agreed to reuse it. Any
        /// exception shows a generic error and returns false, and IsBusy is always reset in
        /// finally.
        /// </summary>
        async Task<bool> SearchFiseJobId(bool isManualCall)
        {
            bool methodResponse = false;
            string messageAlert = string.Empty;
            bool showInfoDialog = true;

            // Runs before the try block, so even a lookup that returns early below still records
            // the current ID and resets the consent for a changed ID.
            if (JobIdToSearch != ContextData.FiseJobID.Value)
            {
                JobIdToSearch = ContextData.FiseJobID.Value;
                OverwriteNewJobID = false;
            }

            try
            {
                // Without the job ID field there is nothing to check; the return is inside try, so
                // finally still clears IsBusy.
                if (!IsVisibleFiseJobID)
                    return methodResponse;

                // Creation is blocked from here on, so an empty ID that fails validation, a failed
                // lookup or an exception all leave _isEnableCreateTally false.
                _isEnableCreateTally = false;

                if (!ContextData.FiseJobID.Validate())
                    return methodResponse;

                IsBusy = true;

                var fiseJobDetail = await WSClient.GetFISEJob(new FiseJobDataRequest
                {
                    JobId = ContextData.FiseJobID.Value
                });

                // A response only counts as found when it carries a non-empty JobId; otherwise the
                // no-data message is shown and the fields are cleared.
                if (fiseJobDetail != null &&
                    !string.IsNullOrEmpty(fiseJobDetail.JobId))
                {
                    // Valida que el jobId exista en el ServerTally y que el status sea diferente a "NEW".
                    // Si el status sigue siendo "NEW", notificar, y permitir escoger el mismo JobId con "NEW".
                    // Se filtra con el status diferente a NEW.
                    var jobIdExist = await WSClient.GetRunningTally(fiseJobDetail.JobId);
                    // Trimmed so padded values still match "NEW". A missing DataModel or Status
                    // gives null, which the check below treats as a job with no tally yet.
                    var jobIdStatus = jobIdExist.DataModel?.Status?.Trim();

                    if (jobIdStatus == "NEW")
                    {
                        // Asks only on a manual search or when the user has not yet agreed.
                        // Example: after a manual search answered Yes, CreateTally calls with
                        // isManualCall false and OverwriteNewJobID true, so no second dialog
                        // appears. Suppressing the info dialog avoids a second popup when the user
                        // answers No.
                        if (isManualCall || !OverwriteNewJobID)
                        {
                            OverwriteNewJobID = await _dialogService.ShowConfirmationDialogAsync(TitleAttention, Text_override_fisejob, LabelYes, LabelNo);
                            showInfoDialog = false;
                        }
                    }

                    // Accepted cases are an empty status, or NEW with consent; any other status,
                    // such as one already in use, falls to the invalid job ID message.
                    if (string.IsNullOrEmpty(jobIdStatus) || (jobIdStatus == "NEW" && OverwriteNewJobID))
                    {
                        ContextData.Rig.Value = fiseJobDetail.RigName;
                        ContextData.Well.Value = fiseJobDetail.WellName;
                        ContextData.Customer.Value = fiseJobDetail.Client;

                        _isEnableCreateTally = true;
                        methodResponse = true;
                    }
                    else
                    {
                        messageAlert = InvalidJobID;
                    }
                }
                else if (string.IsNullOrEmpty(messageAlert))
                {
                    messageAlert = LabelNoDataForJobID;
                }

                // On rejection the rig, well and customer values are cleared so stale data from an
                // earlier lookup cannot be used to create a tally.
                if (!methodResponse)
                {
                    if (showInfoDialog)
                        await _dialogService.ShowInformationDialogAsync(TitleAttention, messageAlert);

                    ContextData.Rig.Value = "";
                    ContextData.Well.Value = "";
                    ContextData.Customer.Value = "";
                }

                // After a successful lookup the three fields are locked to the values from the
                // job; after a failure they are unlocked for manual entry.
                IsRigEnabled = !methodResponse;
                IsWellEnabled = !methodResponse;
                IsCustomerNameEnabled = !methodResponse;

                return methodResponse;
            }
            catch (Exception)
            {
                await _dialogService.ShowErrorDialogAsync(TitleError, LabelUnexpectedError);
                return methodResponse;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The camera permission is requested first and then confirmed through PermisionsManager;
        /// if it is not granted, nothing is opened.
        /// </summary>
        async Task OpenCamera()
        {
            var permissionsManager = new PermisionsManager(_dialogService);
            await Permissions.RequestAsync<Permissions.Camera>();
            
            if (!await permissionsManager.IsCameraPermissionGranted())
                return;

            var parameters = new NavigationParameters
            {
                { "IsTallyView",false }
            };

            // The ICognex service is resolved and queried on each call. A return of 0 from
            // CognexIsReady selects CameraCognexPage, any other value the generic scanner page;
            // both receive IsTallyView set to false.
            DependencyService.Register<ICognex>();
            if (DependencyService.Get <ICognex>().CognexIsReady() == 0)
                await _navigationService.NavigateAsync("CameraCognexPage", parameters);
            else
                await _navigationService.NavigateAsync("CammeraScannerPage", parameters);
        }

        /// <summary>
        /// Toggles the rig menu and flips the arrow between 0 and 180 degrees. Example: 0 becomes
        /// 180; 180, or any other value, becomes 0.
        /// </summary>
        void OpenMenu()
        {
            RotationArrow = (RotationArrow == 0) ? 180 : 0;

            IsRigMenuOpen = !IsRigMenuOpen;
        }
        /// <summary>
        /// The request and result codes are ignored; the data string is treated as the scan text.
        /// </summary>
        public override void GetResultData(int requestCode, int resultCode, string data)
        {
            SetScannResultToProperty(data);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Switches the form between reception and running tally. The menu is collapsed and rig and
        /// well are unlocked first, so a previous job lookup's lock is removed. An unknown type
        /// string returns before AddValidationRules, leaving the old tally type and rules in place.
        /// </summary>
        private void ShowTypeTally(string typeTally)
        {
            HideContentsTypeTally();

            IsRigEnabled = true;
            IsWellEnabled = true;

            switch (typeTally)
            {
                // Reception tallies never use a job ID, so creation is enabled at once, rig and
                // well are marked mandatory, and the stands section stays hidden from
                // HideContentsTypeTally.
                case "ReceptionTally":

                    TallytypeTitle = LabelReceptionTally;
                    DescriptionText = LabelReceptionTallyDescription;
                    CurrentTally = TypeTally.ReceptionTally;
                    IsVisibleFiseJobID = false;
                    _isEnableCreateTally = true;
                    LabelMandatory = " * ";
                    break;
                case "RunningTally":

                    TallytypeTitle = LabelRunningTally;
                    DescriptionText = LabelRunningTallyDescription;
                    StandsRunningTallyVisible = true;
                    CurrentTally = TypeTally.RunningTally;
                    IsVisibleFiseJobID = FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled();
                    _isEnableCreateTally = !IsVisibleFiseJobID;
                    LabelMandatory = IsVisibleFiseJobID ? "" : " * ";
                    break;
                default:
                    return;
            }
            // Rules are rebuilt after CurrentTally changes because the Rig and Well rules depend
            // on the tally type.
            AddValidationRules();
        }

        #endregion

        #region Metodos Auxiliares

        private void HideContentsTypeTally()
        {
            RotationArrow = 0;
            IsRigMenuOpen = false;
            StandsRunningTallyVisible = false;
        }

        /// <summary>
        /// Rig and Well are required only for reception tallies or when the job ID feature is off,
        /// since otherwise the job lookup fills them. The FiseJobID rule is always attached;
        /// SearchFiseJobId checks it through Validate.
        /// </summary>
        private void AddValidationRules()
        {
            ClearValidationRules();

            if (CurrentTally == TypeTally.ReceptionTally || !LockedActions.JobIDEnabled())
            {
                ContextData.Rig.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LabelRigRequired });
                ContextData.Well.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LabelWellRequired });
            }
            ContextData.FiseJobID.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LabelFiseJobIDRequired });
        }

        /// <summary>
        /// Clearing first keeps repeated calls from ShowTypeTally from stacking duplicate rules on
        /// the same fields.
        /// </summary>
        private void ClearValidationRules()
        {
            ContextData.Rig.Validations.Clear();
            ContextData.Well.Validations.Clear();
            ContextData.FiseJobID.Validations.Clear();
        }

        /// <summary>
        /// With the job ID field shown, the lookup is repeated with isManualCall false, so a job
        /// edited after the last search is checked again and a NEW status is confirmed again only
        /// if it was not agreed to. If the fields are invalid while creation is allowed, nothing
        /// further happens here; if creation is blocked, the user is told to check the job ID.
        /// </summary>
        private async Task CreateTally()
        {
            if (IsVisibleFiseJobID &&
                !await SearchFiseJobId(false))
                return;

            if (ContextData.validateFields(CurrentTally) && _isEnableCreateTally)
                await GotoTally();
            else if (!_isEnableCreateTally)
                await _dialogService.ShowInformationDialogAsync(TitleAttention, VerifyIfJobIDExists);
        }
        /// <summary>
        /// Builds a TallyRunning for the current tally type, registers it through
        /// Tallys.AddNewTally, and on success stores it in TallyPageViewModel.Tally and replaces
        /// this page with TallyPage. If registration fails, an error is shown and the page stays.
        /// </summary>
        private async Task GotoTally()
        {
            Tally tally = null;
            var CodeTransport = string.Empty;
            var IsTransport = 0;

            // When TallyPageViewModel already holds a reference tube, the last read code is
            // recorded as the transport code and the transport flag is set to 1; otherwise the
            // code is empty and the flag 0.
            if (TallyPageViewModel.ReferenceTube != null)
            {
                CodeTransport = CodeRead;
                IsTransport = 1;
            }

            switch (CurrentTally)
            {
                case TypeTally.RunningTally: // Running Tally
                    // With tubes by stand, the running type with Id 2 is looked up and
                    // StandSelected is parsed as the stand count (2 by default). Without it, no
                    // type and a stand count of 0 are passed. Rig, well and customer are
                    // upper-cased.
                    if (IsTubesByStandEnabled) // with tubes by stand
                    {
                        TallyRunningType type = DbAdapter.Instance.GetTallyRunningTypes().FirstOrDefault((TallyRunningType r) => r.Id == 2);
                        tally = new TallyRunning(ContextData.Rig.Value.ToUpper(), ContextData.Well.Value.ToUpper(), MatReferenceDisplay, CodeTransport, IsTransport,
                        ContextData.Customer.Value?.ToUpper(), type, string.Empty, int.Parse(StandSelected), ContextData.FiseJobID.Value);
                    }
                    else
                    {
                        tally = new TallyRunning(ContextData.Rig.Value.ToUpper(), ContextData.Well.Value.ToUpper(), MatReferenceDisplay, CodeTransport, IsTransport,
                            ContextData.Customer.Value?.ToUpper(), null, string.Empty, 0, ContextData.FiseJobID.Value);
                    }
                    break;

                case TypeTally.ReceptionTally: // Reception Tally

                    // Reception tallies use the running type with Id 1 and always pass an empty
                    // job ID and a stand count of 0.
                    TallyRunningType receptionType = DbAdapter.Instance.GetTallyRunningTypes().FirstOrDefault((TallyRunningType r) => r.Id == 1);
                    tally = new TallyRunning(ContextData.Rig.Value?.ToUpper(), ContextData.Well.Value?.ToUpper(), MatReferenceDisplay, CodeTransport, IsTransport,
                        ContextData.Customer.Value?.ToUpper(), receptionType, string.Empty, 0, string.Empty);

                    break;
            }

            if (Tallys.AddNewTally(tally))
            {
                // Only set when Initialize received a base tally; its tubes are loaded and each
                // one is added to the new tally through DbAdapter.
                if (NewRunningTallyBase != null)
                {
                    List<Tube> list = await NewRunningTallyBase.LoadTubes(NewRunningTallyBase.GetTubes());

                    list.ForEach(tube =>
                    {
                        DbAdapter.Instance.AddToTally(tally, tube);
                    });

                    tally.Archive();
                }

                TallyPageViewModel.Tally = tally;
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(TitleAttention, Text_error_creating_tally);
                return;
            }

            // The operation is logged only after a successful creation, since the failure branch
            // returns above.
            FirebaseLogger.SendTallyOperation(tally.Type);

            // The "../" prefix removes this page from the Prism navigation stack, so going back
            // from TallyPage does not return here.
            await _navigationService.NavigateAsync("../TallyPage");
        }

        /// <summary>
        /// Async void with a catch-all, so a null result, a failing material reference build or any
        /// assignment error plays the error sound instead of propagating. The "NO READ" result
        /// returns silently. For any ElementToScan value other than the four cases, the OK sound
        /// still plays but no field changes.
        /// </summary>
        private async void SetScannResultToProperty(string scannResult)
        {
            try
            {
                if (scannResult.Equals("NO READ"))
                    return;

                await PlayOkSound(false);

                switch (ElementToScan)
                {
                    case "Rig":
                        ContextData.Rig.Value = scannResult;
                        break;

                    case "Well":
                        ContextData.Well.Value = scannResult;
                        break;

                    case "Material reference":
                        await BuildMaterialReference(_dialogService, scannResult);
                        break;

                    case "FiseJobID":
                        ContextData.FiseJobID.Value = scannResult;
                        break;
                }
            }
            catch (Exception)
            {
                PlayErrorSound();
            }
        }

        #endregion

        #region Properties
        private bool _isRigMenuOpen;
        private bool _standsRunningTallyVisible;
        /// <summary>
        /// Set by Scann from the command parameter; the names it must match are "Rig", "Well",
        /// "Material reference" and "FiseJobID".
        /// </summary>
        private string ElementToScan;
        private bool _isTubesByStandEnabled;
        /// <summary>
        /// Rig, well and customer start unlocked; SearchFiseJobId and ShowTypeTally change them
        /// afterwards.
        /// </summary>
        private bool _isRigEnabled = true;
        private bool _isWellEnabled = true;
        private bool _isCustomerNameEnabled = true;


        private string _descriptionText;
        private string _tallytypeTitle;
        private int _selectedStandUse;



        public string DescriptionText
        {
            get
            {
                return _descriptionText;
            }
            set
            {
                if (string.Equals(_descriptionText, value, StringComparison.Ordinal))
                    return;

                _descriptionText = value;
                OnPropertyChanged(nameof(DescriptionText));
            }
        }

        public bool IsRigMenuOpen
        {
            get
            {
                return _isRigMenuOpen;
            }
            set
            {
                if (_isRigMenuOpen == value)
                    return;

                _isRigMenuOpen = value;
                OnPropertyChanged(nameof(IsRigMenuOpen));
            }
        }

        public bool StandsRunningTallyVisible
        {
            get
            {
                return _standsRunningTallyVisible;
            }
            set
            {
                if (_standsRunningTallyVisible == value)
                    return;

                _standsRunningTallyVisible = value;
                OnPropertyChanged(nameof(StandsRunningTallyVisible));
            }
        }

        public string TallytypeTitle
        {
            get
            {
                return _tallytypeTitle;
            }
            set
            {
                if (string.Equals(_tallytypeTitle, value, StringComparison.Ordinal))
                    return;

                _tallytypeTitle = value;
                OnPropertyChanged(nameof(TallytypeTitle));
            }
        }

        /// <summary>
        /// Turning tubes by stand on always resets StandSelected to the default, which also writes
        /// it to Settings; turning it off leaves StandSelected as it was.
        /// </summary>
        public bool IsTubesByStandEnabled
        {
            get
            {
                return _isTubesByStandEnabled;
            }

            set
            {
                if (_isTubesByStandEnabled == value)
                    return;

                _isTubesByStandEnabled = value;
                OnPropertyChanged(nameof(IsTubesByStandEnabled));

                if (_isTubesByStandEnabled)
                    StandSelected = STANDS_DEFAULT;
            }
        }

        /// <summary>
        /// The picker index maps to the tubes-by-stand flag through Convert.ToBoolean. Example: 0
        /// turns it off, while 1, or any other non-zero index, turns it on and resets the stands to
        /// "2".
        /// </summary>
        public int SelectedStandUse
        {
            get
            {
                return _selectedStandUse;
            }

            set
            {
                if (_selectedStandUse == value)
                    return;

                _selectedStandUse = value;
                IsTubesByStandEnabled = Convert.ToBoolean(SelectedStandUse);
                RaisePropertyChanged(nameof(SelectedStandUse));
            }
        }
        public bool IsRigEnabled
        {
            get
            {
                return _isRigEnabled;
            }

            set
            {
                if (_isRigEnabled == value)
                    return;

                _isRigEnabled = value;
                OnPropertyChanged(nameof(IsRigEnabled));
            }
        }
        public bool IsWellEnabled
        {
            get
            {
                return _isWellEnabled;
            }

            set
            {
                if (_isWellEnabled == value)
                    return;

                _isWellEnabled = value;
                OnPropertyChanged(nameof(IsWellEnabled));
            }
        }
        public bool IsCustomerNameEnabled
        {
            get
            {
                return _isCustomerNameEnabled;
            }

            set
            {
                if (_isCustomerNameEnabled == value)
                    return;

                _isCustomerNameEnabled = value;
                OnPropertyChanged(nameof(IsCustomerNameEnabled));
            }
        }


        #region Commands

        private Command _scannerCommand;
        public Command OpenScanner
        {
            get
            {
                return _scannerCommand;
            }
            set
            {
                if (Equals(_scannerCommand, value))
                    return;

                _scannerCommand = value;

                OnPropertyChanged(nameof(OpenScanner));
            }
        }

        Command _rigMenuCommand;
        public Command OpenRigMenu
        {
            get
            {
                return _rigMenuCommand;
            }
            set
            {
                if (Equals(_rigMenuCommand, value))
                    return;

                _rigMenuCommand = value;

                OnPropertyChanged(nameof(OpenRigMenu));
            }
        }

        Command<string> _showTypeTallyCommand;
        public Command<string> ShowTypeTallyCommand
        {
            get
            {
                return _showTypeTallyCommand;
            }

            set
            {
                if (Equals(ShowTypeTallyCommand, value))
                    return;

                _showTypeTallyCommand = value;

                OnPropertyChanged(nameof(ShowTypeTallyCommand));
            }
        }

        Command<string> _scannCommand;
        public Command<string> ScannCommand
        {
            get
            {
                return _scannCommand;
            }

            set
            {
                if (Equals(ScannCommand, value))
                    return;

                _scannCommand = value;

                OnPropertyChanged(nameof(ScannCommand));
            }
        }

        Command _scannWellCommand;
        public Command ScannWellCommand
        {
            get
            {
                return _scannWellCommand;
            }

            set
            {
                if (Equals(ScannWellCommand, value))
                    return;

                _scannWellCommand = value;

                OnPropertyChanged(nameof(ScannWellCommand));
            }
        }

        Command _scannReferenceCommand;
        public Command ScannReferenceCommand
        {
            get
            {
                return _scannReferenceCommand;
            }

            set
            {
                if (Equals(ScannReferenceCommand, value))
                    return;

                _scannReferenceCommand = value;

                OnPropertyChanged(nameof(ScannReferenceCommand));
            }
        }

        Command _scannMaterialReferenceCommand;
        public Command ScannMaterialReferenceCommand
        {
            get
            {
                return _scannMaterialReferenceCommand;
            }

            set
            {
                if (Equals(ScannMaterialReferenceCommand, value))
                    return;

                _scannMaterialReferenceCommand = value;

                OnPropertyChanged(nameof(ScannMaterialReferenceCommand));
            }
        }

        Command _createTallyCommand;
        /// <summary>
        /// The setter is private because RegisterCommands assigns the command once in the
        /// constructor.
        /// </summary>
        public Command CreateTallyCommand
        {
            get
            {
                return _createTallyCommand;
            }
            private set
            {
                if (Equals(_createTallyCommand, value))
                    return;

                _createTallyCommand = value;

                OnPropertyChanged(nameof(CreateTallyCommand));
            }
        }

        Command _searchFiseJobIdCommand;
        /// <summary>
        /// Also assigned only by RegisterCommands; it calls SearchFiseJobId as a manual search.
        /// </summary>
        public Command SearchFiseJobIdCommand
        {
            get
            {
                return _searchFiseJobIdCommand;
            }
            private set
            {
                if (Equals(_searchFiseJobIdCommand, value))
                    return;

                _searchFiseJobIdCommand = value;

                OnPropertyChanged(nameof(SearchFiseJobIdCommand));
            }
        }

        #endregion

        /// <summary>
        /// Always returns true, whatever the parameter.
        /// </summary>
        private bool CanSubmit(object parameter)
        {
            return true;
        }
        #endregion

    }

}
