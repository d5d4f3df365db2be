/*
 * A view model for editing the context data of the tally held in TallyPageViewModel.Tally. The
 * constructor copies the tally's stored values into a ContextData form according to the tally's
 * type string. It also shows the matching section and registers required-field rules. A scan
 * stores the target field in ElementToScan and opens a camera page, and the scanned text comes
 * back through GetResultData. EditTally may first look up a FISE job ID, then validates, writes
 * the form back into the tally, saves it with Tallys.UpdateTally and navigates back, and the
 * _isEnableEditTally flag decides whether saving may go ahead.
 */
using FFImageLoading.Svg.Forms;
using Prism.Commands;
using Prism.Navigation;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracer.Views;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracer.Utilities;
using PipeTracerShared.Utilities;
using PipeTracerShared.Services;

namespace PipeTracer.ViewModels
{
    public class EditContextDataPageViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Names the form field that the next scan result fills. Scann sets it and GetResultData
        /// reads it; only "Rig", "Well", "Reference" and "Customer" are acted on, and any other
        /// value makes the scan result ignored.
        /// </summary>
        string ElementToScan;
        INavigationService _navigationService;
        IDialogService _dialogService;
        /// <summary>
        /// Set once by FillDataAcordingTallyType; it is passed to validateFields to choose what is
        /// checked, and GoToTally uses it to tell a running tally from a reception tally.
        /// </summary>
        TypeTally CurrentTally;
        /// <summary>
        /// These three start true so Rig, Well and Customer can be edited until GetTallyRunningType
        /// or SearchFiseJobId turns them off.
        /// </summary>
        bool _isRigEnabled = true;
        bool _isWellEnabled = true;
        bool _isCustomerNameEnabled = true;
        #endregion

        #region Properties

        private ContextData contextData;
        /// <summary>
        /// Form object whose fields carry both values and validation rules; the constructor builds
        /// it before anything writes into it.
        /// </summary>
        public ContextData ContextData
        {
            get => contextData;
            set
            {
                if (Equals(contextData, value))
                    return;
                contextData = value;
                OnPropertyChanged(nameof(ContextData));
            }
        }

        private DelegateCommand editTallyCommand;
        public DelegateCommand EditTallyCommand
        {
            get => editTallyCommand;
            set
            {
                if (Equals(editTallyCommand, value))
                    return;
                editTallyCommand = value;
                OnPropertyChanged(nameof(EditTallyCommand));
            }
        }

        private Command<string> scannCommand;
        public Command<string> ScannCommand
        {
            get => scannCommand;
            set
            {
                if (Equals(ScannCommand, value))
                    return;
                scannCommand = value;
                OnPropertyChanged(nameof(ScannCommand));
            }
        }

        /// <summary>
        /// Runs the job lookup through Execute; the bool that SearchFiseJobId returns is discarded
        /// here and matters only when EditTally calls it.
        /// </summary>
        private Command searchFiseJobIdCommand;
        public Command SearchFiseJobIdCommand
        {
            get => searchFiseJobIdCommand;
            private set
            {
                if (Equals(searchFiseJobIdCommand, value))
                    return;
                searchFiseJobIdCommand = value;
                OnPropertyChanged(nameof(SearchFiseJobIdCommand));
            }
        }

        bool _inboundTallyVisible;
        /// <summary>
        /// Turning this on loads the transport catalog before change notification.
        /// FillDataAcordingTallyType depends on that order, because it matches the selected
        /// transport against TransportList right after setting this to true.
        /// </summary>
        public bool InboundTallyVisible
        {
            get => _inboundTallyVisible;
            set
            {
                if (_inboundTallyVisible == value) { return; }
                _inboundTallyVisible = value;
                if (_inboundTallyVisible)
                {
                    LoadFieldsInbount();
                }
                RaisePropertyChanged(nameof(InboundTallyVisible));
            }
        }

        bool _outboundTallyVisible;
        /// <summary>
        /// Turning this on loads the destination catalog, which FillDataAcordingTallyType searches
        /// straight after for the stored destination name.
        /// </summary>
        public bool OutboundTallyVisible
        {
            get => _outboundTallyVisible;
            set
            {
                if (_outboundTallyVisible == value) { return; }
                _outboundTallyVisible = value;
                if (_outboundTallyVisible) 
                { 
                    LoadFieldsOutbount();
                }
                RaisePropertyChanged(nameof(OutboundTallyVisible));
            }
        }

        bool _uRCCReationVisible;
        public bool URCCReationVisible
        {
            get => _uRCCReationVisible;
            set
            {
                if (_uRCCReationVisible == value) { return; }
                _uRCCReationVisible = value;
                OnPropertyChanged(nameof(URCCReationVisible));
            }
        }

        bool _inspectionTallyVisible;
        public bool InspectionTallyVisible
        {
            get => _inspectionTallyVisible;
            set
            {
                if (_inspectionTallyVisible == value) { return; }
                _inspectionTallyVisible = value;
                OnPropertyChanged(nameof(InspectionTallyVisible));
            }
        }

        bool _runningTallyVisible;
        public bool RunningTallyVisible
        {
            get => _runningTallyVisible;
            set
            {
                if (_runningTallyVisible == value) { return; }
                _runningTallyVisible = value;
                OnPropertyChanged(nameof(RunningTallyVisible));
            }
        }

        bool _isVisibleFiseJobID;
        /// <summary>
        /// When true, EditTally must find the job ID through SearchFiseJobId before it may save.
        /// </summary>
        public bool IsVisibleFiseJobID
        {
            get => _isVisibleFiseJobID;
            set
            {
                if (_isVisibleFiseJobID == value) { return; }
                _isVisibleFiseJobID = value;
                OnPropertyChanged(nameof(IsVisibleFiseJobID));
            }
        }

        bool _isEnabledFiseJobID;
        public bool IsEnabledFiseJobID
        {
            get => _isEnabledFiseJobID;
            set
            {
                if (_isEnabledFiseJobID == value) { return; }
                _isEnabledFiseJobID = value;
                OnPropertyChanged(nameof(IsEnabledFiseJobID));
            }
        }

        public bool IsRigEnabled 
        { 
            get => _isRigEnabled;
            set
            {
                if (_isRigEnabled == value) { return; }
                _isRigEnabled = value;
                OnPropertyChanged(nameof(IsRigEnabled));
            }
        }
        public bool IsWellEnabled 
        { 
            get => _isWellEnabled;
            set
            {
                if (_isWellEnabled == value) { return; }
                _isWellEnabled = value;
                OnPropertyChanged(nameof(IsWellEnabled));
            }
        }
        public bool IsCustomerNameEnabled 
        { 
            get => _isCustomerNameEnabled; 
            set
            {
                if (_isCustomerNameEnabled == value) { return; }
                _isCustomerNameEnabled = value;
                OnPropertyChanged(nameof(IsCustomerNameEnabled));
            }
        }



        /// <summary>
        /// Gate for saving. It is true after construction and then copied from !IsVisibleFiseJobID
        /// for non-reception running tallies. SearchFiseJobId clears it at its start and sets it
        /// again only when a job is found.
        /// </summary>
        bool _isEnableEditTally;

        private string labelMandatory;
        /// <summary>
        /// Mandatory marker shown beside fields, " * " or empty; only running tallies set it.
        /// </summary>
        public string LabelMandatory
        {
            get => labelMandatory;
            set
            {
                if (String.Equals(labelMandatory, value, StringComparison.Ordinal))
                    return;
                labelMandatory = value;
                OnPropertyChanged(nameof(LabelMandatory));
            }
        }
        #endregion
        /// <summary>
        /// Order matters here: ContextData must exist before FillDataAcordingTallyType and
        /// AddValidationRules write into it, and both read TallyPageViewModel.Tally, so that tally
        /// has to be set before this page model is built. The visibility flags start false so the
        /// setters see a change when the fill step turns one on, which triggers the catalog load.
        /// </summary>
        public EditContextDataPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ContextData = new ContextData(NavigationService, StyleManager, dialogService);
            _inboundTallyVisible = false;
            _outboundTallyVisible = false;
            _inspectionTallyVisible = false;
            _runningTallyVisible = false;
            _uRCCReationVisible = false;
            // The command can run only while IsBusy is false.
            EditTallyCommand = new DelegateCommand(async () => await Execute(EditTally), () => !IsBusy);
            ScannCommand = new Command<string>((field) => Scann(field));
            SearchFiseJobIdCommand = new Command(async () => await Execute( async () =>await SearchFiseJobId()));
            _isEnableEditTally = true;
            FillDataAcordingTallyType();
            AddValidationRules();
        }

        /// <summary>
        /// async void because it is bound to a command; it only records which field to fill, and
        /// the value arrives later in GetResultData.
        /// </summary>
        private async void Scann(string field)
        {
            ElementToScan = field;
            await OpenCamera();
        }

        /// <summary>
        /// Asks for the camera permission, then checks the result through PermisionsManager and
        /// returns without navigating if it was not granted. A CognexIsReady result of 0 opens the
        /// Cognex page; any other value opens the generic scanner page. Both pages get IsTallyView
        /// set to false.
        /// </summary>
        private async Task OpenCamera()
        {
            PermisionsManager permissionsManager = new PermisionsManager(_dialogService);

            await Permissions.RequestAsync<Permissions.Camera>();

            if (!(await permissionsManager.IsCameraPermissionGranted()))
            {
                return;
            }

            var navigationParams = new NavigationParameters
            {
                { "IsTallyView", false }
            };

            DependencyService.Register<ICognex>();
            int IsReady = DependencyService.Get<ICognex>().CognexIsReady();

            if (IsReady == 0)
                await _navigationService.NavigateAsync("CameraCognexPage", navigationParams);
            else
                await _navigationService.NavigateAsync("CammeraScannerPage", navigationParams);
        }

        /// <summary>
        /// requestCode and resultCode are not read; the scanned text in data goes to the field
        /// named by ElementToScan.
        /// </summary>
        public override async void GetResultData(int requestCode, int resultCode, string data)
        {
            switch (ElementToScan)
            {
                case "Rig":
                    ContextData.Rig.Value = data;
                    break;
                case "Well":
                    this.ContextData.Well.Value = data;
                    break;
                case "Reference":
                    // A reference is not stored as scanned. The text is first turned into a Tube,
                    // and only a tube that can build a material reference is accepted.
                    Tube tube = await ProccessSingleTube(data, true);
                    if (!tube.CanBuildMaterialReference())
                    {
                        await Task.Delay(100);      // This task solves the Dialog bug for android whit the scanner
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_not_found_info_dm);
                        return;
                    }
                    else
                    {
                        tube.SetMaterialReferenceHeader(tube);
                        // The same material reference goes into both the form field and the tally.
                        // The cast means a Reference scan expects the current tally to be a
                        // TallyRunning.
                        ContextData.Reference.Value = ((TallyRunning)TallyPageViewModel.Tally).Reference = tube?.MaterialReference;
                    }
                    break;
                case "Customer":
                    ContextData.Customer.Value = data;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The title is taken from the "Title" parameter when one is passed; otherwise the existing
        /// title stays.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            if (parameters.ContainsKey("Title"))
            {
                Title = (string)parameters["Title"];
            }
        }

        /// <summary>
        /// Rig and Well become required only when the tally is a running tally whose
        /// TallyRunningType.Id is 1, or when job-ID locking is off. The &amp;&amp; makes sure the
        /// TallyRunning cast only happens for "tallys_running". For example, an inbound tally with
        /// JobIDEnabled() true gets no Rig or Well rule. The remaining rules are added for every
        /// tally type.
        /// </summary>
        void AddValidationRules()
        {
            if ((TallyPageViewModel.Tally.Type == "tallys_running" && ((TallyRunning)TallyPageViewModel.Tally).TallyRunningType.Id.Equals(1)) || !LockedActions.JobIDEnabled())
            {
                ContextData.Rig.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelRigRequired });
                ContextData.Well.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelWellRequired });
            }
            ContextData.Reference.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelReferenceRequired });
            ContextData.FiseJobID.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelFiseJobIDRequired });


            ContextData.UnitName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelUnitNameRequired });
            ContextData.FinalLocation.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelFinalLocationRequired });

            ContextData.DestinationName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelDestinationNameRequired });
            ContextData.OriginLocation.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelOriginLocationRequired });

            ContextData.Order.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelOrderRequired });
            ContextData.Item.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelItemRequired });
            ContextData.ProductFamily.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelFamilyRequired });

            ContextData.OrderItem.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelOrderItemRequired });
            ContextData.Comment.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelCommentRequired });
        }

        /// <summary>
        /// Picks the form layout from the tally's type string. Each branch copies the tally into
        /// ContextData, shows one section, moves the copied values into the visible fields and
        /// records CurrentTally. An unknown type shows no section and leaves CurrentTally at its
        /// default.
        /// </summary>
        void FillDataAcordingTallyType()
        {
            // Marks the shared form as being in edit mode rather than tally creation.
            ContextData.IsCreateTallyPage = false;
            switch (TallyPageViewModel.Tally.Type)
            {
                case "tallys_in":
                    ContextData.FillContextDataTallyIn(TallyPageViewModel.Tally, ContextData);
                    InboundTallyVisible = true;
                    ContextData.UnitName.Value = ContextData.ContextDataValue_One;
                    // The stored transport is matched by name without regard to case;
                    // FirstOrDefault leaves the selection null when no catalog entry matches.
                    ContextData.TransportListSelected = ContextData.TransportList.Where(u => u.Name.ToLower().Equals(ContextData.ContextDataValue_Two.ToLower())).FirstOrDefault();
                    ContextData.FinalLocation.Value = ContextData.ContextDataValue_Three;
                    CurrentTally = TypeTally.InboudTally;
                    break;
                case "tallys_out":
                    ContextData.FillContextDataTallyOut(TallyPageViewModel.Tally, ContextData);
                    OutboundTallyVisible = true;
                    // The destination is matched by name the same way, and no match gives a null
                    // selection.
                    ContextData.DestinationtListSelected = ContextData.DestinationtList.Where(u => u.Name.ToLower().Equals(ContextData.ContextDataValue_One.ToLower())).FirstOrDefault();
                    ContextData.DestinationName.Value = ContextData.ContextDataValue_Two;
                    ContextData.OriginLocation.Value = ContextData.ContextDataValue_Three;
                    CurrentTally = TypeTally.OutboundTally;
                    break;
                case "tallys_inspection":
                    ContextData.FillContextDataTallyInspection(TallyPageViewModel.Tally, ContextData);
                    InspectionTallyVisible = true;
                    ContextData.OrderItem.Value = ContextData.ContextDataValue_One;
                    ContextData.Comment.Value = ContextData.ContextDataValue_Two;
                    CurrentTally = TypeTally.InspectionTally;
                    break;
                case "tallys_running":
                    ContextData.FillContextDataTallyRunning(TallyPageViewModel.Tally, ContextData);
                    RunningTallyVisible = true;
                    ContextData.CustomerIsVisible = true;
                    ContextData.FiseJobID.Value = ContextData.ContextDataValue_Zero;
                    ContextData.Rig.Value = ContextData.ContextDataValue_One;
                    ContextData.Well.Value = ContextData.ContextDataValue_Two;
                    ContextData.Customer.Value = ContextData.ContextDataValue_Three;
                    // Besides choosing the type, this sets the job-ID visibility and field
                    // enablement for running tallies.
                    CurrentTally = GetTallyRunningType();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A TallyRunningType named "Reception" only gets the mandatory marker. Otherwise the
        /// job-ID field is shown when a user is signed in and job-ID locking is on. In that case
        /// the job-ID field, Rig, Well, Customer and saving are all disabled and the marker is
        /// empty. With no user signed in, everything stays enabled and the marker is " * ".
        /// </summary>
        TypeTally GetTallyRunningType()
        {
            if ((TallyPageViewModel.Tally as TallyRunning).TallyRunningType.Name == "Reception")
            {
                LabelMandatory = " * ";
                return TypeTally.ReceptionTally;
            }
            else
            {
                IsVisibleFiseJobID = FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled();
                IsEnabledFiseJobID = !IsVisibleFiseJobID;
                _isEnableEditTally = !IsVisibleFiseJobID;
                IsRigEnabled = !IsVisibleFiseJobID;
                IsWellEnabled = !IsVisibleFiseJobID;
                IsCustomerNameEnabled = !IsVisibleFiseJobID;
                LabelMandatory = IsVisibleFiseJobID ? "" : " * ";
                return TypeTally.RunningTally;
            }
        }

        /// <summary>
        /// Each call replaces TransportList with a fresh collection from the catalog; the
        /// InboundTallyVisible setter calls it.
        /// </summary>
        void LoadFieldsInbount()
        {
            ContextData.TransportList = new System.Collections.ObjectModel.ObservableCollection<Transport>(Catalogs.GetTransports());
        }

        /// <summary>
        /// Replaces DestinationtList with a fresh collection; the OutboundTallyVisible setter calls
        /// it.
        /// </summary>
        void LoadFieldsOutbount()
        {
            ContextData.DestinationtList = new System.Collections.ObjectModel.ObservableCollection<Destination>(Catalogs.GetDestinations());
        }

        /// <summary>
        /// When the job-ID field is visible, a failed lookup ends the save here. validateFields
        /// runs before the gate is tested, so the fields are validated even when saving is blocked.
        /// The VerifyIfJobIDExists dialog appears only for a closed gate; failed validation alone
        /// shows no dialog here.
        /// </summary>
        async Task EditTally()
        {
            if (IsVisibleFiseJobID)
            {
                if (!await SearchFiseJobId())
                {
                    return;
                }
            }

            if (ContextData.validateFields(CurrentTally) && _isEnableEditTally)
            {
                await GoToTally();
            }
            else
            {
                if (!_isEnableEditTally)
                    await _dialogService.ShowInformationDialogAsync(LenguageResource.TitleAttention, LenguageResource.VerifyIfJobIDExists);
            }
        }

        /// <summary>
        /// Writes the form values back into the tally as its concrete type, saves it, and goes back
        /// only if the save succeeds.
        /// </summary>
        async Task GoToTally()
        {
            string titleTally = string.Empty;
            switch (TallyPageViewModel.Tally.Type)
            {
                case "tallys_in":
                    titleTally = LenguageResource.LabelInboudTally;
                    TallyIn tallyIn = TallyPageViewModel.Tally as TallyIn;
                    tallyIn.Transport = ContextData.TransportListSelected;
                    tallyIn.TransportName = ContextData.UnitName.Value;
                    tallyIn.FinalLocation = ContextData.FinalLocation.Value;
                    TallyPageViewModel.Tally = tallyIn;
                    break;
                case "tallys_out":
                    titleTally = LenguageResource.LabelOutboundTally;
                    TallyOut tallyOut = TallyPageViewModel.Tally as TallyOut;
                    tallyOut.DestinationName = ContextData.DestinationName.Value;
                    tallyOut.Destination = ContextData.DestinationtListSelected;
                    tallyOut.OriginLocation = ContextData.OriginLocation.Value;
                    TallyPageViewModel.Tally = tallyOut;
                    break;
                case "tallys_inspection":
                    titleTally = LenguageResource.LabelInspectionTally;
                    TallyInspection tallyInspection = TallyPageViewModel.Tally as TallyInspection;
                    tallyInspection.OrderItem = ContextData.OrderItem.Value;
                    tallyInspection.Comment = ContextData.Comment.Value;
                    TallyPageViewModel.Tally = tallyInspection;
                    break;
                case "tallys_running":
                    // All running tallies share one type string, so CurrentTally decides between
                    // the running and reception titles.
                    if (CurrentTally == TypeTally.RunningTally)
                    {
                        titleTally = LenguageResource.LabelRunningTally;
                    }
                    else
                    {
                        titleTally = LenguageResource.LabelReceptionTally;
                    }
                    TallyRunning tallyRunning = TallyPageViewModel.Tally as TallyRunning;
                    // Rig and Well are saved in upper case. Customer uses ?. so a missing customer
                    // stays null instead of failing.
                    tallyRunning.Rig = ContextData.Rig.Value.ToUpper();
                    tallyRunning.Well = ContextData.Well.Value.ToUpper();
                    tallyRunning.Reference = ContextData.Reference.Value;
                    tallyRunning.Customer = ContextData.Customer.Value?.ToUpper();
                    tallyRunning.FiseJobID = ContextData.FiseJobID.Value;
                    TallyPageViewModel.Tally = tallyRunning;
                    break;
                default:
                    break;
            }

            // A failed update shows an error dialog and keeps the user on this page, so the edits
            // can be retried.
            if (Tallys.UpdateTally(TallyPageViewModel.Tally))
            {
                TallyPageViewModel.Tally = TallyPageViewModel.Tally;
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_creating_tally);
                return;
            }

            // The chosen title goes back to the previous page under the key "TitleTally".
            var ContextDataparameters = new NavigationParameters
            {
                { "TitleTally", titleTally}
            };

            await _navigationService.GoBackAsync(ContextDataparameters);
        }

        /// <summary>
        /// Looks up the job ID through WSClient and returns true only when a job with a non-empty
        /// JobId comes back.
        /// </summary>
        async Task<bool> SearchFiseJobId()
        {
            bool methodResponse = false;
            try
            {
                // Clearing the gate first leaves saving blocked on every path that does not reach
                // a found job, including invalid input and exceptions.
                _isEnableEditTally = false;
                // An invalid job ID returns false before any request; the finally block still
                // clears IsBusy.
                if (!ContextData.FiseJobID.Validate()) { return methodResponse; }
                IsBusy = true;
                FiseJobDetail fiseJobDetail = await WSClient.GetFISEJob(new PipeTracerShared.Model.Cloud.FiseJobDataRequest { JobId = ContextData.FiseJobID.Value });
                if (fiseJobDetail != null && !String.IsNullOrEmpty(fiseJobDetail.JobId))
                {
                    ContextData.Rig.Value = fiseJobDetail.RigName;
                    ContextData.Well.Value = fiseJobDetail.WellName;
                    ContextData.Customer.Value = fiseJobDetail.Client;
                    _isEnableEditTally = true;
                    methodResponse = true;
                }
                else
                {
                    // When no job is found, Rig, Well and Customer are emptied so values from an
                    // earlier job are not kept.
                    await _dialogService.ShowInformationDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelNoDataForJobID);
                    ContextData.Rig.Value = "";
                    ContextData.Well.Value = "";
                    ContextData.Customer.Value = "";
                }

                // A found job locks the three fields to the job's values; a miss unlocks them for
                // manual entry. The exception path skips this and leaves enablement as it was.
                IsRigEnabled = !methodResponse;
                IsWellEnabled = !methodResponse;
                IsCustomerNameEnabled = !methodResponse;

                return methodResponse;
            }
            catch (Exception)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, LenguageResource.LabelUnexpectedError);
                return methodResponse;
            }
            finally
            {
                // Runs on every exit path, so a thrown lookup never leaves the page busy and
                // EditTallyCommand blocked.
                IsBusy = false;
            }
        }
    }
}
