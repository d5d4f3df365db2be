/*
 * Drives the tube detail page: a Tube, and optionally the last tube URC, arrive through navigation
 * parameters, and the tube's detail fields are split into three bound sections with extra computed
 * rows and a height per section. Field edits come back to OnNavigatedTo as a RequestId and Field
 * pair. Reference and component description are written on the tube and saved through the tally;
 * run ready number and centralizers go to the cloud through SaveField, and the sections are
 * rebuilt afterwards. The page also fetches and opens mill test certificates and running manuals,
 * and opens the length edit page. Printing is routed by the printer type saved in settings, and
 * Zebra results come back through SetZebraOperationStatus. Messaging center handlers added in the
 * constructor reload cloud data, and UrRegisterMessages runs again when the page is left.
 */
using PipeTracerShared.Model.Cloud.IWC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Navigation;
using PipeTracerShared.Model;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using PipeTracer.Globalization;
using PipeTracerShared.Utilities;
using System.ComponentModel.DataAnnotations;
using PipeTracerShared.Model.DataBase;
using Xamarin.Essentials;
using System.Threading;
using BelreTo.Controls.CustomDialogs.Services;
using System.IO;
using PipeTracer.Interfaces;
using PipeTracerShared.Services;
using PipeTracerShared.Local;
using Plugin.DeviceInfo;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Printers;
using LenguageResource = PipeTracer.Globalization.LenguageResource;
using FileSystem = PipeTracerShared.Local.FileSystem;
using PipeTracerShared.Enums;
using PipeTracerShared.EBS;
using PipeTracer.ViewModels.Popups;
using PipeTracerShared.Model.Cloud;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// Implements IZebraStatusListener so the Zebra printer service, which gets this instance in
    /// PrintWithZebra, can report its outcome through SetZebraOperationStatus.
    /// </summary>
    public class TubeDetailPageViewModel : ViewModelBase, IZebraStatusListener
    {
        #region Variables
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        /// <summary>
        /// Set by Print from the saved printer id and read by PrintWithZebra for its RFID flag, so
        /// it is only valid after Print has found a match.
        /// </summary>
        private PrintConnection _selectedPrintConnection;
        /// <summary>
        /// Request codes go to SingleTextEnterPage through EditFieldValue and come back as
        /// RequestId in OnNavigatedTo, where they pick which field takes the entered text. The four
        /// values must stay distinct or the switch sends text to the wrong field.
        /// </summary>
        public const int REFERENCE_REQUEST_CODE = 1;
        public const int RUN_READY_NUMBER_REQUEST_CODE = 2;
        public const int CENTRALIZERS_REQUEST_CODE = 3;
        public const int COMPONENT_DESCRIPTION_REQUEST_CODE = 4;
        /// <summary>
        /// Set once any edited field has come back; OnNavigatedFrom then adds ReloadOrder to the
        /// parameters so the page being returned to knows to reload.
        /// </summary>
        private bool HasToUpdateTallyData;
        /// <summary>
        /// Fixed height per list row; a section's height is its row count times this, so 6 rows
        /// give 240.
        /// </summary>
        readonly double RowHeight = 40;

        private Tube _tube;
        /// <summary>
        /// Equals on a Tube compares by reference unless Tube overrides it, so assigning the same
        /// instance again raises no change notification.
        /// </summary>
        public Tube Tube
        {
            get { return _tube; }
            set
            {
                if (Equals(_tube, value))
                {
                    return;
                }

                _tube = value;
                OnPropertyChanged(nameof(Tube));
            }
        }

        /// <summary>
        /// These expression-bodied properties build a new Command on every read, so each binding
        /// read gets a fresh instance. The ShowEmptyFields setter raises a change for
        /// ShowHideEmptyFieldsCommand, which makes bound controls read it again.
        /// </summary>
        public Command GetMTCCommand => new Command(OpenMillTestCertificate);
        public Command GetRunningManualCommand => new Command(OpenRunningManualAsync);
        /// <summary>
        /// The command parameter arrives as the newLength argument of OpenEditLength and is only
        /// forwarded when it is not empty.
        /// </summary>
        public Command EditOverallLengthCommand => new Command<string>(OpenEditLength);
        public Command ShowHideEmptyFieldsCommand => new Command(ShowHideEmptyFields);
        public Command PrintCommand => new Command(Print);

        private ObservableCollection<CodeField> _detailsSection_One;
        public ObservableCollection<CodeField> DetailsSection_One
        {
            get => _detailsSection_One;
            set
            {
                if (Equals(DetailsSection_One, value))
                {
                    return;
                }

                _detailsSection_One = value;
                RaisePropertyChanged("DetailsSection_One");
            }
        }

        private ObservableCollection<CodeField> _detailsSection_Two;
        public ObservableCollection<CodeField> DetailsSection_Two
        {
            get => _detailsSection_Two;
            set
            {
                if (Equals(DetailsSection_Two, value))
                {
                    return;
                }

                _detailsSection_Two = value;
                OnPropertyChanged(nameof(DetailsSection_Two));
            }
        }

        private ObservableCollection<CodeField> _detailsSection_Three;
        public ObservableCollection<CodeField> DetailsSection_Three
        {
            get => _detailsSection_Three;
            set
            {
                if (Equals(DetailsSection_Three, value))
                {
                    return;
                }

                _detailsSection_Three = value;
                OnPropertyChanged(nameof(DetailsSection_Three));
            }
        }

        /// <summary>
        /// The three height properties are set by FillTubeDetailsList from SetListHeight, so they
        /// follow the section collections only when that method runs.
        /// </summary>
        private double _detailsSection_OneHeight;
        public double DetailsSection_OneHeight
        {
            get => _detailsSection_OneHeight;
            set
            {
                if (_detailsSection_OneHeight == value)
                {
                    return;
                }

                _detailsSection_OneHeight = value;
                OnPropertyChanged(nameof(DetailsSection_OneHeight));
            }
        }

        private double _detailsSection_TwoHeight;
        public double DetailsSection_TwoHeight
        {
            get => _detailsSection_TwoHeight;
            set
            {
                if (_detailsSection_TwoHeight == value)
                {
                    return;
                }

                _detailsSection_TwoHeight = value;
                OnPropertyChanged(nameof(DetailsSection_TwoHeight));
            }
        }

        private double _detailsSection_ThreeHeight;
        public double DetailsSection_ThreeHeight
        {
            get => _detailsSection_ThreeHeight;
            set
            {
                if (_detailsSection_ThreeHeight == value)
                {
                    return;
                }

                _detailsSection_ThreeHeight = value;
                OnPropertyChanged(nameof(DetailsSection_ThreeHeight));
            }
        }

        /// <summary>
        /// Static, so every instance of this view model shares one value; InitializeComponents
        /// overwrites it from the current tube each time a page is initialized.
        /// </summary>
        public static bool HasCorrectedLength { get; set; }

        /// <summary>
        /// Copied from LockedActions.UpdateEnabled when the page initializes and not refreshed
        /// later.
        /// </summary>
        private bool _isAdjustVisible;
        public bool IsAdjustVisible
        {
            get => _isAdjustVisible;
            set
            {
                if (_isAdjustVisible == value)
                {
                    return;
                }

                _isAdjustVisible = value;
                OnPropertyChanged(nameof(IsAdjustVisible));
            }
        }

        private bool _showEmptyFields;
        /// <summary>
        /// Changing the value rebuilds all three sections straight away, so toggling it is enough
        /// to hide or show fields whose text is empty.
        /// </summary>
        public bool ShowEmptyFields
        {
            get => _showEmptyFields;
            set
            {
                if (_showEmptyFields == value)
                {
                    return;
                }

                _showEmptyFields = value;
                OnPropertyChanged(nameof(ShowHideEmptyFieldsCommand));
                OnPropertyChanged(nameof(ShowEmptyFields));
                FillTubeDetailsList();
            }
        }

        /// <summary>
        /// Compared ordinally, so values that differ only in case still count as a change. When it
        /// is not empty, OpenEditLength forwards it to the length edit page.
        /// </summary>
        private string _lastTubeURC;
        public string LastTubeURC
        {
            get => _lastTubeURC;
            set
            {
                if (string.Equals(_lastTubeURC, value, StringComparison.Ordinal))
                {
                    return;
                }

                _lastTubeURC = value;
                OnPropertyChanged(nameof(LastTubeURC));
            }
        }

        /// <summary>
        /// Set in InitializeComponents so that the first ReloadData message after initializing is
        /// skipped; later messages reload the tube.
        /// </summary>
        bool isFirstTimeToLoadPage;
        private int _callCount;

        /// <summary>
        /// Counts OpenEditLength calls so that only the first one after a reset navigates. It is
        /// reset to 0 in Initialize, in OnNavigatedFrom and when the dataset is refused, and
        /// repeated taps push it past 1 and are ignored.
        /// </summary>
        public int callCount
        {
            get { return _callCount; }
            set
            {
                if (_callCount == value)
                {
                    return;
                }

                _callCount = value;
                OnPropertyChanged(nameof(callCount));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Messaging center handlers are added here, once per instance; OnNavigatedFrom runs
        /// UrRegisterMessages when the page is left.
        /// </summary>
        public TubeDetailPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterMessages();
        }

        /// <summary>
        /// Tube must be read before GetRunningManualVariables and InitializeComponents, because
        /// both read Tube and its Code.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            callCount = 0;
            base.Initialize(parameters);
            if (parameters.ContainsKey(nameof(Tube)))
            {
                Tube = (Tube)parameters[nameof(Tube)];
                // Runs only when a tube was passed, because it reads Tube.Code to look up the
                // matching running manual.
                GetRunningManualVariables();
            }

            if (parameters.ContainsKey(nameof(LastTubeURC)))
            {
                LastTubeURC = (string)parameters[nameof(LastTubeURC)];
            }

            // Runs even without a Tube parameter, so the caller must supply one;
            // InitializeComponents reads Tube.HasCorrectedLength directly.
            InitializeComponents();
        }

        private void InitializeComponents()
        {
            IsAdjustVisible = LockedActions.UpdateEnabled();
            isFirstTimeToLoadPage = true;
            // Changing this from its default false to true is what first fills the sections,
            // through the setter's call to FillTubeDetailsList.
            ShowEmptyFields = true;
            HasCorrectedLength = Tube.HasCorrectedLength;
            ActivityIndicatiorMessage = LenguageResource.LabelWait;
            // Tells the handler attached to this event to use its tube detail context while this
            // page is shown.
            ChangeAlrinorListenerContext?.Invoke(this, PipeTracerShared.Enums.AlrinorListener.TubeDetail);
        }

        private void RegisterMessages()
        {
            UrRegisterMessages();
            // On a connection change the tube's cloud data is reloaded and the sections rebuilt;
            // the finally block clears IsBusy even when the reload throws.
            MessagingCenter.Instance.Subscribe<SettingsSideBarPageViewModel, int>(this, "ChangeConnection", async (sender, connectionType) => {
                try
                {
                    await ReloadData();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    IsBusy = false;
                }
            });
            // When the length edit page sends BackToTally, this page goes back one step as well,
            // so the user lands on the tally instead of on this page.
            MessagingCenter.Instance.Subscribe<EditOverallLengthPageViewModel>(this, "BackToTally", async (sender) => {
                await _navigationService.GoBackAsync();
            });
            // Skips the first message after InitializeComponents sets isFirstTimeToLoadPage, then
            // clears the flag so later ReloadData messages refresh the tube from the cloud.
            MessagingCenter.Instance.Subscribe<SettingsSideBarPageViewModel>(this, "ReloadData", async (sender) => {
                try
                {
                    if (!isFirstTimeToLoadPage)
                    {
                        await ReloadData();
                    }

                    isFirstTimeToLoadPage = false;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    IsBusy = false;
                }
            });
        }

        /// <summary>
        /// Removes this instance's handlers by message name and sender type; it runs before
        /// subscribing and again in OnNavigatedFrom.
        /// </summary>
        private void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<EditOverallLengthPageViewModel, Tube>(this, "BackToTally");
            MessagingCenter.Instance.Unsubscribe<SettingsSideBarPageViewModel, int>(this, "ChangeConnection");
            MessagingCenter.Instance.Unsubscribe<SettingsSideBarPageViewModel>(this, "ReloadData");
        }
        #endregion  Constructor

        #region Override
        /// <summary>
        /// Handles three kinds of return: an ItemSelected entry that goes on to the length edit
        /// page, a Field and RequestId pair from SingleTextEnterPage, and a successful length edit
        /// that goes back further.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            IsMainTallyContext = false;
            base.OnNavigatedTo(parameters);
            if (parameters.ContainsKey("ItemSelected"))
            {
                // The current tube is added to the incoming parameters, which are then passed
                // whole to EditOverallLengthPage.
                parameters.Add(nameof(Tube), Tube);
                try
                {
                    IsBusy = true;
                    var item = (KeyValuePair<string, string>)parameters["ItemSelected"];
                }
                catch (Exception ex)
                {
                    Logger.Error(nameof(TubeDetailPageViewModel) + "." + nameof(OnNavigatedTo), ex.Message);
                }
                finally
                {
                    IsBusy = false;
                }

                await _navigationService.NavigateAsync("EditOverallLengthPage", parameters);
            }

            ChangeAlrinorListenerContext?.Invoke(this, PipeTracerShared.Enums.AlrinorListener.TubeDetail);

            // Both keys must be present; they are set when SingleTextEnterPage returns text that
            // was opened through EditFieldValue.
            if (parameters.ContainsKey("Field") && parameters.ContainsKey("RequestId"))
            {
                var requestId = (int)parameters["RequestId"];
                IsBusy = true;
                switch (requestId)
                {
                    // Reference and component description are stored on the tube itself. They are
                    // saved through the tally's UpdateTube, the sections are rebuilt and the busy
                    // state is cleared here.
                    case REFERENCE_REQUEST_CODE:
                        Tube.Reference = (string)parameters["Field"];
                        await TallyPageViewModel.Tally.UpdateTube(Tube);
                        FillTubeDetailsList();
                        IsBusy = false;
                        break;
                    case RUN_READY_NUMBER_REQUEST_CODE:
                        // Run ready number and centralizers are cloud fields. SaveField posts them
                        // and clears IsBusy in its success or error callback, so this case leaves
                        // the busy indicator on.
                        var codeFieldRYN = new CodeFieldModified
                        {
                            AliasName = "run_ready#",
                            AliasUom = string.Empty,
                            AliasValue = (string)parameters["Field"]
                        };
                        SaveField(codeFieldRYN);
                        break;
                    case CENTRALIZERS_REQUEST_CODE:
                        var codeFieldCentralizers = new CodeFieldModified
                        {
                            AliasName = "Centralizers",
                            AliasUom = string.Empty,
                            AliasValue = (string)parameters["Field"]
                        };
                        SaveField(codeFieldCentralizers);
                        break;
                    case COMPONENT_DESCRIPTION_REQUEST_CODE:
                        Tube.ComponentDescription = (string)parameters["Field"];
                        await TallyPageViewModel.Tally.UpdateTube(Tube);
                        FillTubeDetailsList();
                        IsBusy = false;
                        break;
                }
                // Set for every returned edit, so leaving the page always asks the previous page
                // to reload its order.
                HasToUpdateTallyData = true;
            }

            ConfigureCynenia?.Invoke(this, EventArgs.Empty);
            CyneniaSuscribeForEvents?.Invoke(this, EventArgs.Empty);

            // After a successful length edit flagged with ReloadLength, the same parameters are
            // passed back so the previous page also sees the result.
            if (parameters.ContainsKey("ReloadLength") && parameters.ContainsKey("SuccessOperation") && (bool)parameters["SuccessOperation"])
            {
                await _navigationService.GoBackAsync(parameters);
            }
        }

        /// <summary>
        /// ReloadOrder is added before the base call so that the parameters handed back to the
        /// previous page carry it.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            callCount = 0;
            if (HasToUpdateTallyData)
            {
                parameters.Add("ReloadOrder", true);
            }

            base.OnNavigatedFrom(parameters);

            UrRegisterMessages();
            // Detaches the event handlers that OnNavigatedTo and InitializeComponents attached, so
            // they do not fire after leaving the page.
            AlrinorUnsuscribeForEvents?.Invoke(this, EventArgs.Empty);
            CyneniaUnSuscribeForEvents?.Invoke(this, EventArgs.Empty);
        }
        #endregion  Override

        #region Main Methods
        /// <summary>
        /// Rebuilds the three bound sections from Tube.Details by Section number.
        /// OptimumMakeUpTorque is always left out of section two. When ShowEmptyFields is false, a
        /// field whose ToString is null or empty is dropped. Each section is sorted by SortOrder,
        /// and computed rows are then appended after the sorted fields.
        /// </summary>
        private void FillTubeDetailsList()
        {
            List<CodeField> sectionOne;
            List<CodeField> sectionTwo;
            List<CodeField> sectionThree;
            if (Tube != null)
            {
                sectionOne = new List<CodeField>();
                sectionTwo = new List<CodeField>();
                sectionThree = new List<CodeField>();

                if (ShowEmptyFields)
                {
                    sectionOne = Tube.Details.Where(x => x.Section == 1).ToList();
                    sectionTwo = Tube.Details.Where(x => x.Section == 2 && x.Alias != "OptimumMakeUpTorque").ToList();
                    sectionThree = Tube.Details.Where(x => x.Section == 3).ToList();
                }
                else
                {
                    // A field's ToString result is the emptiness test, so a field counts as empty
                    // exactly when its text form is null or empty.
                    sectionOne = Tube.Details.Where(x => x.Section == 1 && !string.IsNullOrEmpty(x.ToString())).ToList();
                    sectionTwo = Tube.Details.Where(x => x.Section == 2 && x.Alias != "OptimumMakeUpTorque" && !string.IsNullOrEmpty(x.ToString())).ToList();
                    sectionThree = Tube.Details.Where(x => x.Section == 3 && !string.IsNullOrEmpty(x.ToString())).ToList();
                }

                // Collections bound to the view are replaced on the main thread. Essentials runs
                // the action inline when it is already on the main thread, so in that case the
                // heights below count the appended rows.
                MainThread.InvokeOnMainThreadAsync(() => {
                    if (sectionOne != null)
                    {
                        DetailsSection_One = new ObservableCollection<CodeField>(sectionOne.OrderBy(x => x.SortOrder));
                    }
                    if (sectionTwo != null)
                    {
                        // The centralizer row is added before sorting, so its SortOrder places it
                        // among the section two fields instead of at the end.
                        sectionTwo.Add(CreateCentralizerField());
                        DetailsSection_Two = new ObservableCollection<CodeField>(sectionTwo.OrderBy(x => x.SortOrder));
                    }
                    if (sectionThree != null)
                    {
                        DetailsSection_Three = new ObservableCollection<CodeField>(sectionThree.OrderBy(x => x.SortOrder));
                    }

                    // A running tally shows the joint number in section one; any other tally
                    // instead shows the sequential number, plus wall thickness when the cloud
                    // supplied it, in section three.
                    if (IsTallyRunning())
                    {
                        DetailsSection_One.Add(CreateJointNumberPosition());
                    }
                    else
                    {
                        DetailsSection_Three.Add(CreateSequentialNumberPosition());
                        CodeField wallThickness = CreateWallThicknessField();
                        if (wallThickness != null)
                        {
                            DetailsSection_Three.Add(wallThickness);
                        }
                    }
                    DetailsSection_One.Add(CreateRunReadyNumberField());

                    // The reference row is added only when the dataset string is not exactly 14
                    // characters long; a 12 character dataset gets it, for example.
                    if (Tube.Dataset.Length != 14)
                    {
                        DetailsSection_One.Add(CreateReferenceField());
                    }
                    if (Tube.IsNonQuadebex)
                    {
                        DetailsSection_One.Add(CreateComponentDescriptionField());
                    }

                    if (!string.IsNullOrEmpty(Tube.SubAssemblyId))
                    {
                        DetailsSection_Three.Add(CreateGroupSUBAURCField());
                    }

                    CodeField codeFieOriginUrc = CreateOriginUrcField();
                    if (codeFieOriginUrc != null)
                    {
                        DetailsSection_Three.Add(codeFieOriginUrc);
                    }
                });

                DetailsSection_OneHeight = SetListHeight(DetailsSection_One);
                DetailsSection_TwoHeight = SetListHeight(DetailsSection_Two);
                DetailsSection_ThreeHeight = SetListHeight(DetailsSection_Three);
            }
        }

        /// <summary>
        /// Row count times RowHeight, so 7 rows give 280. The list must not be null.
        /// </summary>
        private double SetListHeight(ObservableCollection<CodeField> list)
        {
            return list.Count * RowHeight;
        }

        private CodeField CreateJointNumberPosition()
        {
            // The joint number row uses a fixed label and the tube's current joint number
            // converted to text.
            CodeField _codeFieldPosition = new FieldRaw("Jt#", Tube.JointNumber.ToString(), 0, Tube.Code);
            return _codeFieldPosition;
        }

        private CodeField CreateSequentialNumberPosition()
        {
            CodeField _codeFieldPosition = new FieldRaw(LenguageResource.LabelSequential.ToString(), Tube.Sequential.ToString(), 0, Tube.Code);
            return _codeFieldPosition;
        }

        private CodeField CreateReferenceField()
        {
            CodeField _referenceField = new FieldRaw(LenguageResource.LabelReference, Tube.Reference, 0, Tube.Code);
            return _referenceField;
        }

        private CodeField CreateGroupSUBAURCField()
        {
            CodeField subaURC = new FieldRaw(LenguageResource.LabelGroupSubaUrc, Tube.SubAssemblyId, 0, Tube.Code)
            {
                IsIdentifier = true
            };
            return subaURC;
        }

        /// <summary>
        /// SaveField writes run_ready# values into Tube.Code.RunReadyNumber, and this row reads
        /// that field again on the next rebuild.
        /// </summary>
        private CodeField CreateRunReadyNumberField()
        {
            return Tube.Code.RunReadyNumber;
        }

        private CodeField CreateCentralizerField()
        {
            return Tube.Code.Centralizers;
        }

        /// <summary>
        /// Takes the first cloud field whose alias is exactly wall_thickness, matched
        /// case-sensitively, and returns null when there is none so the caller adds no row.
        /// </summary>
        private CodeField CreateWallThicknessField()
        {
            CodeFieldModified wallthickness = Tube.Code.CloudFields.Where(c => c.AliasName.Equals("wall_thickness")).FirstOrDefault();
            if (wallthickness != null)
            {
                return new FieldRaw("Wall Thickness", wallthickness?.AliasValue);
            }
            return null;
        }

        /// <summary>
        /// The edit icon is shown only for components without a sub-assembly id; components inside
        /// a group get a read-only row.
        /// </summary>
        private CodeField CreateComponentDescriptionField()
        {
            if (string.IsNullOrEmpty(Tube.SubAssemblyId))
            {
                return new FieldRaw(LenguageResource.LabelComponentDescription, Tube.ComponentDescription, 0, Tube.Code)
                {
                    ShowEditIcon = true
                };
            }
            return new FieldRaw(LenguageResource.LabelComponentDescription, Tube.ComponentDescription, 0, Tube.Code);
        }

        /// <summary>
        /// The row label must stay Origin URC, because GetMillTestCertificateUrl finds this row in
        /// section three by that exact name.
        /// </summary>
        private CodeField CreateOriginUrcField()
        {
            CodeFieldModified urigin = Tube.Code.CloudFields.Where(c => c.AliasName.Equals("origin_urc")).FirstOrDefault();
            if (urigin != null)
            {
                return new FieldRaw("Origin URC", urigin?.AliasValue)
                {
                    IsIdentifier = true
                };
            }
            return null;
        }

        /// <summary>
        /// The tally kind is taken from the static TallyPageViewModel.Tally, so it follows
        /// whichever tally that page last set.
        /// </summary>
        private bool IsTallyRunning()
        {
            return TallyPageViewModel.Tally is TallyRunning;
        }

        /// <summary>
        /// Opens the text entry page. The entered value comes back to OnNavigatedTo as Field,
        /// together with the same RequestId, which picks where the value is saved.
        /// </summary>
        public async void EditFieldValue(string title, string field, int maxLenght, bool isNumeric, int requestId)
        {
            NavigationParameters navParams = new NavigationParameters
            {
                { "Title", title },
                { "Field", field },
                { "MaxLenght", maxLenght },
                { "IsNumeric", isNumeric },
                { "RequestId", requestId },
            };
            await _navigationService.NavigateAsync("SingleTextEnterPage", navParams);
        }

        /// <summary>
        /// Looks up certificates for the tube and keeps only the first result's id. The PDF is
        /// cached in the MTC folder as the id plus .pdf and downloaded only when that file is
        /// missing, then opened with the system viewer. An id of A1 is stored as A1.pdf in
        /// AppMTCFolderPath, for example.
        /// </summary>
        public async void OpenMillTestCertificate()
        {
            List<IWCResponse> millTestCertificates = await GetMillTestCertificateUrl();
            if (millTestCertificates == null)
            {
                return;
            }
            try
            {
                string certificateId = await ValidateMillTestCertificateId(millTestCertificates);
                if (string.IsNullOrWhiteSpace(certificateId))
                {
                    return;
                }

                string fileExtension = ".pdf";
                string filePath = Path.Combine(FileSystem.AppMTCFolderPath, certificateId + fileExtension);
                // When the file already exists it is opened without any network call, so a stale
                // cached PDF stays in use.
                if (!File.Exists(filePath))
                {
                    FileSystem.CreateDirectory(Path.GetDirectoryName(filePath));
                    IsBusy = true;
                    await Task.Delay(50);
                    // Only the first response's partial URL is downloaded, matching the first
                    // response whose id named the file.
                    if (! await DownloadMillTestCertificate(millTestCertificates.First().MillTestCertificatePartialUrl, filePath))
                    {
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_MTC_error_downloading);
                        return;
                    }
                }

                IsBusy = false;
                OpenDocument(filePath);
            }
            catch (Exception ex) 
            {
                Logger.Error(nameof(OpenMillTestCertificate), ex.Message);
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_MTC_error_geting);
            }
            finally
            {
                IsBusy = false;
            }
         
        }

        /// <summary>
        /// The lookup key is the Origin URC row's OriginalData when section three has that row,
        /// otherwise the tube id. It therefore relies on the sections having been filled. An empty
        /// result or an exception shows a dialog and returns null, which makes the caller stop.
        /// </summary>
        private async Task<List<IWCResponse>> GetMillTestCertificateUrl()
        {
            ActivityIndicatiorMessage = LenguageResource.Text_MTC_Getting;
            IsBusy = true;
            await Task.Delay(50);

            try
            {
                List<string> _originURC = new List<string>();
                CodeField urigin = DetailsSection_Three.FirstOrDefault(x => x.Name == "Origin URC");
                if (urigin != null)
                {
                    _originURC.Add(urigin.OriginalData.ToString());
                }
                else
                {
                    _originURC.Add(Tube.Id.ToString());
                }
                List<IWCResponse> millTestCertificates = await WSClient.GetMillTestCertificateUrl(_originURC);

                if (!millTestCertificates.Any())
                {
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_MTC_not_found);
                    return null;
                }
                return millTestCertificates;
            }
            catch (Exception ex)
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_MTC_error_geting);
                return null;
            }
            finally
            {
                IsBusy = false;
                ActivityIndicatiorMessage = LenguageResource.LabelWait;
            }
        }

        /// <summary>
        /// Only the first response's id is checked; a blank id shows not found and returns null.
        /// </summary>
        private async Task<string> ValidateMillTestCertificateId(List<IWCResponse> millTestCertificates)
        {
            string certificateId = millTestCertificates.First().CertificateId;
            if (!string.IsNullOrWhiteSpace(certificateId))
            {
                return certificateId;
            }
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_MTC_not_found);
            return null;
        }

        /// <summary>
        /// Exceptions from the download are logged and turned into false, so the caller shows its
        /// download error dialog instead of failing.
        /// </summary>
        private async Task<bool> DownloadMillTestCertificate(string millTestCertificatePartialUrl, string filePath)
        {
            ActivityIndicatiorMessage = LenguageResource.Text_MTC_Downloading;
            IsBusy = true;
            await Task.Delay(50);

            try
            {
                return await WSClient.DownloadMillTestCertificate(millTestCertificatePartialUrl, filePath);
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(PipeTracerShared.Model.Tube) + "." + "DetailActivity.DownloadFile", ex.Message);
                return false;
            }
            finally
            {
                IsBusy = false;
                ActivityIndicatiorMessage = LenguageResource.LabelWait;
            }
        }

        /// <summary>
        /// Builds an alias to value map from the tube's code fields, trimming leading zeros and
        /// then spaces. For example, 000120 becomes 120, while 0000 becomes empty and is skipped.
        /// Dictionary.Add throws if two fields share an alias. With no usable fields, RunningManual
        /// is left as it was.
        /// </summary>
        private void GetRunningManualVariables()
        {
            Dictionary<string, string> variables = new Dictionary<string, string>();
            if (Tube.Code != null)
            {
                foreach (CodeField field in Tube.Code.Fields)
                {
                    if (!string.IsNullOrWhiteSpace(field.Alias) && !string.IsNullOrWhiteSpace(field.OriginalData))
                    {
                        string value = field.OriginalData.TrimStart('0').Trim();
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            variables.Add(field.Alias, value);
                        }
                    }
                }
            }

            if (!variables.Any())
            {
                return;
            }
            Tube.RunningManual = DbAdapter.Instance.GetManagedFileByVariable(variables);
        }

        /// <summary>
        /// No manual shows the not found dialog; a missing local file is downloaded. A local file
        /// that is not the latest version asks the user whether to download or open the old copy.
        /// </summary>
        private async void OpenRunningManualAsync()
        {
            if (Tube.RunningManual != null)
            {
                if (File.Exists(Tube.RunningManual.LocalFilePath))
                {
                    if (!Tube.RunningManual.IsLatestVersion())
                    {
                        bool response = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_NewVersionFile, LenguageResource.LabelDownload, LenguageResource.LabelOpenOldVersion);
                        // A true answer downloads, and DownloadFile opens the file after it
                        // succeeds; any other answer falls through and opens the older local file.
                        if (response)
                        {
                            DownloadFile(Tube.RunningManual);
                            return;
                        }
                    }
                    OpenDocument(Tube.RunningManual.LocalFilePath);
                }
                else
                {
                    DownloadFile(Tube.RunningManual);
                }
            }
            else
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_dataset_not_found);
            }
        }

        /// <summary>
        /// After a successful download it opens Tube.RunningManual.LocalFilePath; the only caller
        /// here passes Tube.RunningManual, so that is the file just fetched. IsBusy is cleared
        /// after the catch, on both success and failure.
        /// </summary>
        public async void DownloadFile(ManagedFile managedFile)
        {
            ActivityIndicatiorMessage = LenguageResource.LabelDownloading;
            IsBusy = true;
            try
            {
                await Task.Delay(50);
                if (await FileManager.Instance.DownloadFile(managedFile))
                {
                    OpenDocument(Tube.RunningManual.LocalFilePath);
                }
                else
                {
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_downloading_file);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("FileManagerActivity.DownloadFile", ex.Message);
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_downloading_file);
            }
            IsBusy = false;
            ActivityIndicatiorMessage = LenguageResource.LabelWait;
        }

        /// <summary>
        /// Components that are not Quadebex are refused, and a Cloud connection setting plus
        /// internet access are required. After that, only the first call since callCount was reset
        /// can navigate.
        /// </summary>
        public async void OpenEditLength(string newLength = "")
        {
            if (Tube.IsNonQuadebex)
            {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelErrorEditNonUrcComponent);
                return;
            }
            if ((Settings.GetInt("CONNECTION_SETTINGS") != (int)TypeConnection.Cloud) ||
                Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelActiveInternetAndCloud);
                return;
            }

            callCount += 1;
            if (callCount == 1)
            {
                // If neither update permission is enabled, callCount stays at 1, so later calls do
                // nothing until Initialize or OnNavigatedFrom resets it.
                if (LockedActions.UpdateEnabled() || LockedActions.RethreadingUpdateEnabled())
                {
                    // A dataset containing a hyphen is refused when the tube is manual or the
                    // dataset is 12 characters or fewer, so AB-12 is refused, for example.
                    // callCount is reset so the user can try again.
                    if (Tube.Dataset.Contains("-") && (Tube.Manual || Tube.Dataset.Length <= 12))
                    {
                        callCount = 0;
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_dataset_not_found);
                        return;
                    }

                    NavigationParameters navParams = new NavigationParameters
                    {
                        { nameof(Tube), Tube }
                    };
                    if (!string.IsNullOrEmpty(newLength))
                    {
                        navParams.Add("NewLength", newLength);
                    }
                    if (!string.IsNullOrEmpty(LastTubeURC))
                    {
                        navParams.Add(nameof(LastTubeURC), LastTubeURC);
                    }
                    // Switches the handler's context to the length edit popup before navigating,
                    // and OnNavigatedTo switches it back to tube detail on return.
                    ChangeAlrinorListenerContext?.Invoke(this, PipeTracerShared.Enums.AlrinorListener.EditLengthPopUp);
                    await _navigationService.NavigateAsync("EditOverallLengthPage", navParams);
                }
            }
        }

        /// <summary>
        /// Forwards a length read by the device to subscribers of AlrinorRead, with this view model
        /// as sender.
        /// </summary>
        public override void UpdateManualLengthValue(string manualLength)
        {
            MessagingCenter.Send(this, "AlrinorRead", manualLength);
        }

        /// <summary>
        /// The printer is found by matching its id against the SELECTED_PRINTER setting; with no
        /// match, the print error dialog is shown. ReaJet and EBS are awaited here, Zebra reports
        /// back through SetZebraOperationStatus, and CYNENIA is started through its event with a
        /// Read action.
        /// </summary>
        private async void Print()
        {
            List<PrintConnection> printers = DbAdapter.Instance.GetPrinterConnections();
            _selectedPrintConnection = printers.Where(device => device.Id.Equals(Settings.GetString("SELECTED_PRINTER"))).FirstOrDefault();
            if (_selectedPrintConnection == null)
            {
                ShowPrintResult(false);
                return;
            }
            switch (_selectedPrintConnection.PrinterType) {
                case PrintDeviceTypes.ZebraPrinter:
                    PrintWithZebra();
                    break;
                case PrintDeviceTypes.ReaJetPrinter:
                    await PrintWithReaJetPrinter(new List<Tube> { Tube });
                    break;
                case PrintDeviceTypes.EBSPrinter:
                    await PrintWithEBSPrinter(Tube);
                    break;
                case PrintDeviceTypes.CYNENIA:
                    // Runs before the CYNENIA read event is raised.
                    DisableNearestConfig();
                    ExecCYNENIATubeDetailCommand?.Invoke(this, CyneniaAction.Read);
                    break;
            }
        }

        /// <summary>
        /// IsBusy is set here and cleared in ShowPrintResult once the Zebra service calls
        /// SetZebraOperationStatus, since this method does not wait for the print.
        /// </summary>
        private void PrintWithZebra()
        {
            IsBusy = true;
            DependencyService.Register<IZebraPrinter>();
            DependencyService.Get<IZebraPrinter>(DependencyFetchTarget.GlobalInstance).PrintTubes(this, new List<Tube> { Tube }, _selectedPrintConnection.IsRfidEnabled, true, null);
        }

        public void SetZebraOperationStatus(bool result)
        {
            ShowPrintResult(result);
        }

        /// <summary>
        /// IsBusy is cleared before any dialog is shown. On success the tube is marked printed only
        /// after the information dialog has been awaited.
        /// </summary>
        public async void ShowPrintResult(bool success)
        {
            IsBusy = false;
            if (success)
            {
                await _dialogService.ShowInformationDialogAsync(LenguageResource.LabelConnection, LenguageResource.LabelPrintSucces);
                SuccessfulPrintedTube();
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelPrintError);
            }
        }

        private void SuccessfulPrintedTube()
        {
            Tube.IsPrinted = true;
        }

        private async Task PrintWithReaJetPrinter(List<Tube> tubes)
        {
            IsBusy = true;
            bool result = await PipeTracerShared.ReaJet.REAJetHandler.Instance.Print(tubes);
            IsBusy = false;
            ShowPrintResult(result);
        }

        private async Task PrintWithEBSPrinter(Tube tube)
        {
            IsBusy = true;
            bool result = await EBSHandler.Instance.Print(tube);
            IsBusy = false;
            ShowPrintResult(result);
        }

        /// <summary>
        /// Only the type picks the dialog text; Cynenia Write and Cynenia Read are mapped, and any
        /// other type leaves the message empty.
        /// </summary>
        public async void ErrorMessageManager(string type, string errorMessage = "", int code = 0)
        {
            string message = string.Empty;
            switch (type)
            {
                case "Cynenia Write":
                    message = LenguageResource.LabelCyneniaErrorWriting;
                    break;
                case "Cynenia Read":
                    message = LenguageResource.LabelCyneniaMultipleTags;
                    break;
            }
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, message);
        }

        private void ShowHideEmptyFields()
        {
            ShowEmptyFields = !ShowEmptyFields;
        }

        /// <summary>
        /// Hands the file to the platform launcher, which opens it in an app registered for its
        /// type.
        /// </summary>
        public async void OpenDocument(string filePath)
        {
            await Launcher.OpenAsync(new OpenFileRequest
            {
                File = new ReadOnlyFile(filePath)
            });
        }

        /// <summary>
        /// Cloud data is fetched before the sections are rebuilt, so the rebuilt rows show the
        /// refreshed fields.
        /// </summary>
        private async Task ReloadData()
        {
            IsBusy = true;
            await FillDataTube();
            FillTubeDetailsList();
            IsBusy = false;
        }

        /// <summary>
        /// Fills the tube from cloud data, then copies a non-empty FormerCode into the code field
        /// with that alias. The tally updates the tube when its code has changed, and a missing
        /// material reference header is set from the tube.
        /// </summary>
        private async Task FillDataTube()
        {
            List<Tube> tubes = new List<Tube> { Tube };
            await TallyPageViewModel.Tally.FillTubesWithCloudData_Azure(tubes, false);
            foreach (Tube tube in tubes.Where(x => !string.IsNullOrEmpty(x.FormerCode)))
            {
                tube.Code.GetCodefieldByAlias(nameof(tube.FormerCode)).SetData(tube.FormerCode);
            }
            await TallyPageViewModel.Tally.UpdateTubeIfCodeHasChanged(tubes, false);

            if (Tube.MaterialReference == null)
            {
                Tube.SetMaterialReferenceHeader(Tube);
            }
        }

        /// <summary>
        /// Location is taken from the last known fix, then from a fresh request with medium
        /// accuracy and a 5 second timeout. A failed request is logged, and (0, 0) is used when no
        /// location is found. The field is posted as a Merge of additional data for this tube's
        /// URC.
        /// </summary>
        private async void SaveField(CodeFieldModified field)
        {
            Location location = await Geolocation.GetLastKnownLocationAsync();
            if (location == null)
            {
                try
                {
                    var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                    var cts = new CancellationTokenSource();
                    location = await Geolocation.GetLocationAsync(request, cts.Token);
                }
                catch (Exception ex)
                {
                    Logger.Error("SaveField", ex.Message);
                }

            }
            if (location == null)
            {
                location = new Location(0, 0);
            }

            // UTC time is written in the year-month-day hour:minute:second pattern with a 24 hour
            // clock.
            string today = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            // Coordinates are formatted with the invariant culture, so the decimal separator is
            // always a point and the comma only separates latitude from longitude, as in
            // 40.5,-3.7.
            await WSClient.SaveAdditionalFieldInCloud_Azure(new AdditionalDataRequest
            {
                URC = Tube.Id,
                Operation = "Merge",
                CreatedByApp = "PipeTracer",
                CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                CreatedByLocation = $"{location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}",
                CreatedByImei = CrossDeviceInfo.Current.Id,
                CreatedDateUtcPT = today,
                AdditionalData = new List<AdditionalDatum>()
                {
                    new AdditionalDatum()
                    {
                        AdditionalDataName = field.AliasName,
                        AdditionalDataUM = field.AliasUom,
                        AdditionalDataValue = field.AliasValue
                    }
                }
            }, (success) =>
            {
                // The success callback writes the value into the tube's local code field.
                // run_ready# goes to RunReadyNumber and any other alias to Centralizers, so only
                // those two fields can be saved through this method.
                if (field.AliasName == "run_ready#")
                {
                    Tube.Code.RunReadyNumber.SetData(field.AliasValue);
                    Tube.Code.RunReadyNumber.IsAddedOrModifiedByCloud = true;
                }
                else
                {
                    Tube.Code.Centralizers.SetData(field.AliasValue);
                    Tube.Code.Centralizers.IsAddedOrModifiedByCloud = true;
                }
                FillTubeDetailsList();
                IsBusy = false;
            }, async (error) =>
            {
                // On a server error the value is not written to the tube; the error is shown and
                // the busy state cleared.
                await _dialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                IsBusy = false;
            });
        }
        #endregion

    }
}
