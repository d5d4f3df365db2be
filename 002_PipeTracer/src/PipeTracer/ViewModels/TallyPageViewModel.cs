/*
 * Holds the state and bindings of the tally page: visibility flags for the toolbar and context
 * panels, the grouped tube and surplus lists, scanner and laser button state, and the commands the
 * view binds to. Every bindable property follows the same setter pattern: it returns early when
 * the new value equals the stored one and only otherwise stores it and raises a change
 * notification. Commands are expression-bodied, so each read of a command property builds a new
 * Command, and several setters raise a command's name to make bindings fetch a fresh instance. The
 * static Tally and ReferenceTube are shared by every instance, and the mark-all setters read Tally
 * and the lists directly, so both must be set before the view toggles those checkboxes.
 */
using Prism.AppModel;
using Prism.Navigation;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using ZXing.Mobile;
using System.Collections.Generic;
using PipeTracer.Interfaces;
using BelreTo.Controls.CustomDialogs.Services;
using Rg.Plugins.Popup.Services;
using static PipeTracer.Views.TallyPage;
using Xamarin.Forms.Internals;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared;
using PipeTracerShared.Services;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Plugin.DeviceInfo;
using Xamarin.Forms;
using static PipeTracerShared.Model.TallyRunning;
using FFImageLoading;
using System.Text.Json;
using Humanizer;
using Plugin.SimpleAudioPlayer;
using PipeTracerShared.Model.BaptizerSAP;
using Xamarin.Essentials;
using Xamarin.CommunityToolkit.ObjectModel;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {

        #region VARIABLES
        //comparation strings
        private const string _isMaterialScanningParam = "IsMaterialScanning";
        /// <summary>
        /// These strings are keys compared against parameter names, so a key spelled differently
        /// from the one used where parameters are built finds no entry.
        /// </summary>
        private const string _formerCodeParam = "formerCode";
        private const string _lengthParam = "length";
        private const string _bundleParam = "Bundle";
        /// <summary>
        /// Public fields rather than properties, so they raise no change notification and can be
        /// replaced from outside without the view model knowing.
        /// </summary>
        public INavigationService _navigationService;
        public IDialogService _dialogService;
        /// <summary>
        /// The request codes in this group are 1, 2, 3, 4, 5 and 15, all distinct, so a returned
        /// code identifies one request within this group.
        /// </summary>
        private const int SELECT_SCAN_METHOD_REQUEST_CODE = 1;
        private const int TallyNewVersionRequestCode = 2;
        private const int BundleNumberRequestCode = 3;
        private const int SELECT_ALRINOR_DEVICE_REQUEST_CODE = 4;
        private const int SELECT_CYNENIA_DEVICE_REQUEST_CODE = 5;
        private const int SELECT_SEND_METHOD_REQUEST_CODE = 15;
        /// <summary>
        /// These two codes hold the same values, 1 and 2, as the first two request codes above, so
        /// a check on the number alone cannot tell the two groups apart; each group has to be
        /// compared in its own context.
        /// </summary>
        private const int ViewFinderRequestCode = 1;
        private const int ZebraScannRequestCode = 2;
        /// <summary>
        /// Fully qualified because the printer namespace is not imported; the Zebra sub-namespace
        /// is, and it is a different namespace.
        /// </summary>
        private PipeTracerShared.Printers.PrintConnection _selectedPrintConnection;
        /// <summary>
        /// A view control held as a public field, so it is null until something assigns it, and any
        /// use before that throws.
        /// </summary>
        public Entry DpmScannerEntry;
        private bool IsCheckedFromSurplus;
        private bool JointNumberErrorInScan;
        /// <summary>
        /// The message carries exactly one placeholder, {0}, so formatting it needs at least one
        /// argument, the sub-assembly to name; with none, string.Format throws a FormatException.
        /// </summary>
        private const string URC_BELONGS_SUBA = "This component is already part of the Sub-Assembly {0}. To use this component, break the existing Sub-Assembly and try again";

        /// <summary>
        /// Static, so the value outlives any one view model: a new page instance starts with
        /// whatever tube the previous instance left here.
        /// </summary>
        public static Tube ReferenceTube;
        /// <summary>
        /// Static and shared across instances like ReferenceTube. The MarkAllTubes setter reads
        /// Tally.Type without a null check, so toggling it while this is null throws, whereas
        /// TallyRunningWorkingMode safely falls back to None on null.
        /// </summary>
        public static Tally Tally;
        private bool _readOneTubeOnly;
        private bool _activityIsPaused;
        /// <summary>
        /// Public, so code outside this class can read or overwrite it.
        /// </summary>
        public int _oldJointNumber;
        public string _manualBundleCode;
        private int _connectionStatus;
        private bool _materialReferenceThirdPartyAndRepairAndRethreadingWasSet;

        /// <summary>
        /// Nullable, so the field can hold no time at all before a first key press has been
        /// recorded.
        /// </summary>
        private DateTime? _lastKeyDownDetected;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, so any
        /// view or bound-property update made from its handler must be marshalled to the main
        /// thread.
        /// </summary>
        private System.Timers.Timer _keyDownTimer;
        private int _keyboardTimeOutMiliseconds;


        /// <summary>
        /// Nullable for the same reason as _lastKeyDownDetected: it holds no time until a first
        /// volume key is recorded.
        /// </summary>
        private DateTime? _lastVolumeKeyDetected;
        /// <summary>
        /// A fixed gap of 1000, an int constant paired with the nullable timestamp above; its unit
        /// is set by the code that compares it.
        /// </summary>
        private const int _volumeKeyReadGap = 1000;

        private bool isRunning;
        private string _currentReading;
        private bool _isReading;
        private bool _isWaitingForScan;
        private bool _isProcessing;
        private bool _adjustIsEnable;
        private Code _code;
        private List<ProductAttribute> _productAttributes;

        private bool _refreshBtnVisible;

        /// <summary>
        /// Template for every bindable flag below: equal values return before any notification, so
        /// rebinding the same value does not trigger layout or re-evaluation in the view.
        /// </summary>
        public bool RefreshBtnVisible
        {
            get
            {
                return _refreshBtnVisible;
            }
            set
            {
                if (_refreshBtnVisible == value)
                {
                    return;
                }

                _refreshBtnVisible = value;
                RaisePropertyChanged();
            }
        }

        private bool _checkJoint;
        public bool CheckJoint
        {
            get
            {
                return _checkJoint;
            }
            set
            {
                if (_checkJoint == value)
                {
                    return;
                }

                _checkJoint = value;
                // Raises the name explicitly through nameof, which gives the same property name as
                // the parameterless RaisePropertyChanged used by some other setters.
                OnPropertyChanged(nameof(CheckJoint));
            }
        }

        private bool _sendTemplateBtnVisible;

        public bool SendTemplateBtnVisible
        {
            get
            {
                return _sendTemplateBtnVisible;
            }
            set
            {
                if (_sendTemplateBtnVisible == value)
                {
                    return;
                }

                _sendTemplateBtnVisible = value;
                RaisePropertyChanged();
            }
        }

        private bool _wellViewImageVisible;
        public bool WellViewImageVisible
        {
            get
            {
                return _wellViewImageVisible;
            }
            set
            {
                if (_wellViewImageVisible == value)
                {
                    return;
                }

                _wellViewImageVisible = value;
                OnPropertyChanged(nameof(WellViewImageVisible));
            }
        }

        private bool _printBtnVisible;
        public bool PrintBtnVisible
        {
            get
            {
                return _printBtnVisible;
            }
            set
            {
                if (_printBtnVisible == value)
                {
                    return;
                }

                _printBtnVisible = value;
                OnPropertyChanged(nameof(PrintBtnVisible));
            }
        }

        private bool _importBtnVisible;
        public bool ImportBtnVisible
        {
            get
            {
                return _importBtnVisible;
            }
            set
            {
                if (_importBtnVisible == value)
                {
                    return;
                }

                _importBtnVisible = value;
                OnPropertyChanged(nameof(ImportBtnVisible));
            }
        }

        private bool _sortBtnVisible;
        public bool SortBtnVisible
        {
            get
            {
                return _sortBtnVisible;
            }
            set
            {
                if (_sortBtnVisible == value)
                {
                    return;
                }

                _sortBtnVisible = value;
                OnPropertyChanged(nameof(SortBtnVisible));
            }
        }

        /// <summary>
        /// Backed by fsv instead of a private field declared next to it; the early return and the
        /// notification behave like the other flags.
        /// </summary>
        public bool DeleteBtnVisible
        {
            get
            {
                return fsv;
            }
            set
            {
                if (fsv == value)
                {
                    return;
                }

                fsv = value;
                OnPropertyChanged(nameof(DeleteBtnVisible));
            }
        }

        /// <summary>
        /// Backed by fsw, with the same equality short-circuit and notification.
        /// </summary>
        public bool SaveBtnVisible
        {
            get
            {
                return fsw;
            }
            set
            {
                if (fsw == value)
                {
                    return;
                }

                fsw = value;
                OnPropertyChanged(nameof(SaveBtnVisible));
            }
        }

        private bool _shareBtnVisible;
        public bool ShareBtnVisible
        {
            get
            {
                return _shareBtnVisible;
            }
            set
            {
                if (_shareBtnVisible == value)
                {
                    return;
                }

                _shareBtnVisible = value;
                OnPropertyChanged(nameof(ShareBtnVisible));
            }
        }

        private bool _createSubAssemblyBtnVisible;
        public bool CreateSubAssemblyBtnVisible
        {
            get
            {
                return _createSubAssemblyBtnVisible;
            }
            set
            {
                if (_createSubAssemblyBtnVisible == value)
                {
                    return;
                }

                _createSubAssemblyBtnVisible = value;
                OnPropertyChanged(nameof(CreateSubAssemblyBtnVisible));
            }
        }

        private bool _headerDetailContextDataIsVisible;
        public bool HeaderDetailContextDataIsVisible
        {
            get
            {
                return _headerDetailContextDataIsVisible;
            }

            set
            {
                if (_headerDetailContextDataIsVisible == value)
                {
                    return;
                }

                _headerDetailContextDataIsVisible = value;
                OnPropertyChanged(nameof(HeaderDetailContextDataIsVisible));
            }
        }

        private bool _detailContextDataIsVisible;
        public bool DetailContextDataIsVisible
        {
            get
            {
                return _detailContextDataIsVisible;
            }

            set
            {
                if (_detailContextDataIsVisible == value)
                {
                    return;
                }

                _detailContextDataIsVisible = value;
                OnPropertyChanged(nameof(DetailContextDataIsVisible));
            }
        }

        private bool _scanMethodIsVIsible;
        public bool ScanMethodIsVIsible
        {
            get
            {
                return _scanMethodIsVIsible;
            }
            set
            {
                if (_scanMethodIsVIsible == value)
                {
                    return;
                }

                _scanMethodIsVIsible = value;
                OnPropertyChanged(nameof(ScanMethodIsVIsible));
            }
        }

        private ContextData _contextData;
        public ContextData ContextData
        {
            get
            {
                return _contextData;
            }

            set
            {
                // The static object.Equals is null-safe: two nulls count as equal and return
                // early, and a null on only one side counts as a change.
                if (Equals(_contextData, value))
                {
                    return;
                }

                _contextData = value;
                // Also raised for ShowPipeStandsCountCommand, so the view re-reads that property
                // and, because the property builds a new Command each time, binds a fresh instance
                // after the context changes.
                OnPropertyChanged(nameof(ShowPipeStandsCountCommand));
                OnPropertyChanged(nameof(ContextData));
            }
        }

        private bool _IsTallyRunningNumberingStandNumberEnabled;

        /// <summary>
        /// Private, unlike the other flags, yet it still raises a change notification for its own
        /// name.
        /// </summary>
        private bool IsTallyRunningNumberingStandNumberEnabled
        {
            get
            {
                return _IsTallyRunningNumberingStandNumberEnabled;
            }
            set
            {
                if (_IsTallyRunningNumberingStandNumberEnabled == value)
                {
                    return;
                }

                _IsTallyRunningNumberingStandNumberEnabled = value;
                OnPropertyChanged(nameof(IsTallyRunningNumberingStandNumberEnabled));
            }
        }

        private bool _markSurplusIsVisible;
        public bool MarkSurplusIsVisible
        {
            get
            {
                return _markSurplusIsVisible;
            }
            set
            {
                if (_markSurplusIsVisible == value)
                {
                    return;
                }

                _markSurplusIsVisible = value;
                OnPropertyChanged(nameof(MarkSurplusIsVisible));
            }
        }

        private bool _adjustIsVisible;
        public bool AdjustIsVisible
        {
            get
            {
                return _adjustIsVisible;
            }
            set
            {
                if (_adjustIsVisible == value)
                {
                    return;
                }

                _adjustIsVisible = value;
                OnPropertyChanged(nameof(AdjustIsVisible));
            }
        }

        private bool _autoAdjustIsVisible;
        public bool AutoAdjustIsVisible
        {
            get
            {
                return _autoAdjustIsVisible;
            }
            set
            {
                if (_autoAdjustIsVisible == value)
                {
                    return;
                }

                _autoAdjustIsVisible = value;
                OnPropertyChanged(nameof(AutoAdjustIsVisible));
            }
        }

        private bool _totalSUBAOvLengthIsVisible;
        public bool TotalSUBAOvLengthIsVisible
        {
            get
            {
                return _totalSUBAOvLengthIsVisible;
            }

            set
            {
                if (_totalSUBAOvLengthIsVisible == value)
                {
                    return;
                }

                _totalSUBAOvLengthIsVisible = value;
                OnPropertyChanged(nameof(TotalSUBAOvLengthIsVisible));
            }
        }

        private bool _generalContextDataIsVisible;
        public bool GeneralContextDataIsVisible
        {
            get
            {
                return _generalContextDataIsVisible;
            }
            set
            {
                if (_generalContextDataIsVisible == value)
                {
                    return;
                }

                _generalContextDataIsVisible = value;
                OnPropertyChanged(nameof(GeneralContextDataIsVisible));
            }
        }


        private bool _autoAdjust;
        public bool AutoAdjust
        {

            get
            {
                return _autoAdjust;
            }

            set
            {
                if (_autoAdjust == value)
                {
                    return;
                }

                _autoAdjust = value;
                OnPropertyChanged(nameof(AutoAdjust));
            }
        }

        private bool _isTallyMarking;
        public bool IsTallyMarking
        {

            get
            {
                return _isTallyMarking;
            }

            set
            {
                if (_isTallyMarking == value)
                {
                    return;
                }

                _isTallyMarking = value;
                OnPropertyChanged(nameof(IsTallyMarking));
            }
        }

        private bool _isThirdPartyYardTally;
        public bool IsThirdPartyYardTally
        {

            get
            {
                return _isThirdPartyYardTally;
            }

            set
            {
                if (_isThirdPartyYardTally == value)
                {
                    return;
                }

                _isThirdPartyYardTally = value;
                OnPropertyChanged(nameof(IsThirdPartyYardTally));
            }
        }

        private bool _isReadOnlyTally;
        public bool IsReadOnlyTally
        {

            get
            {
                return _isReadOnlyTally;
            }

            set
            {
                if (_isReadOnlyTally == value)
                {
                    return;
                }

                _isReadOnlyTally = value;
                OnPropertyChanged(nameof(IsReadOnlyTally));
            }
        }

        private string _titleScanMethodSelected;
        public string TitleScanMethodSelected
        {
            get
            {
                return _titleScanMethodSelected;
            }
            set
            {
                // string.Equals(string, string) is ordinal and null-safe, so a change only in
                // letter case still counts as a new title and is notified.
                if (string.Equals(_titleScanMethodSelected, value))
                {
                    return;
                }
                _titleScanMethodSelected = value;
                OnPropertyChanged(nameof(TitleScanMethodSelected));
            }
        }


        private bool _hideAdjustButtonTallyBar;
        public bool HideAdjustButtonTallyBar
        {
            get
            {
                return _hideAdjustButtonTallyBar;
            }
            set
            {
                if (_hideAdjustButtonTallyBar == value)
                {
                    return;
                }

                _hideAdjustButtonTallyBar = value;
                OnPropertyChanged(nameof(HideAdjustButtonTallyBar));
            }
        }

        private bool _sendToSapEnabled;
        public bool SendToSapEnabled
        {
            get
            {
                return _sendToSapEnabled;
            }
            set
            {
                if (_sendToSapEnabled == value)
                {
                    return;
                }

                _sendToSapEnabled = value;
                OnPropertyChanged(nameof(SendToSapEnabled));
            }
        }

        /// <summary>
        /// Each expression-bodied command builds a new Command on every read, so callers that hold
        /// an instance keep the old one, and a binding only sees a new one when the property's
        /// change is raised.
        /// </summary>
        public Command<Tube> EditJointNumberCommand => new Command<Tube>(EditJointNumber);

        public Command<string> TallyBarCommand => new Command<string>(ManageMainTallyBarCommands);

        /// <summary>
        /// The canExecute delegate reads IsBusy only when CanExecute is queried; nothing here
        /// raises CanExecuteChanged, so the button state updates only when the binding re-reads
        /// this property or queries CanExecute again.
        /// </summary>
        public Command RefreshCommand => new Command(async () => await Execute(RefreshCloudData), () => !IsBusy);

        public Command SendTemplateCommand => new Command(async () => await Execute(SendTemplateBaptizer), () => !IsBusy);

        /// <summary>
        /// Unlike its neighbours, this one is not routed through Execute: it awaits EditContextData
        /// directly and skips it entirely when IsThirdPartyYard() returns true.
        /// </summary>
        public Command EditCommand => new Command(async () =>
        {
            if (!IsThirdPartyYard())
            {
                await EditContextData();
            }
        }, () => !IsBusy);

        public Command ChangeRnOvLengthCommand => new Command(async () => await Execute(ChangeInformationLength), () => !IsBusy);

        public Command<Tube> TubeDetailCommand => new Command<Tube>(OpenTubeDetail);

        /// <summary>
        /// These commands have no canExecute delegate, so they stay enabled regardless of IsBusy.
        /// </summary>
        public Command RearrangeTallyCommand => new Command(RearrangeTally);

        public Command SaveTallyCommand => new Command(async () => await Execute(SaveInfoTally), () => !IsBusy);

        public Command ShareTallyCommand => new Command(async () => await Execute(ShareTally), () => !IsBusy);

        public Command DeleteCommand => new Command(DeleteTubes);

        public Command ManageAlrinorDistoConnectionCommand => new Command(ManageAlrinorDistoConnection);

        /// <summary>
        /// Declared as plain Command but built as Command&lt;string&gt;, so OpenEditLength receives
        /// the bound CommandParameter as a string.
        /// </summary>
        public Command EditOverallLengthCommand => new Command<string>(OpenEditLength);

        public Command PrintCommand => new Command(Print);

        /// <summary>
        /// Typed with int, so the bound parameter must be an int for BreakStand to receive it.
        /// </summary>
        public Command<int> BreakStandCommand => new Command<int>(BreakStand);

        public Command ReadWithScannerCommand => new Command(ReadWithScanner);

        public Command<Tube> ExpandTubeDetailCommand => new Command<Tube>(ExpandTubeDetail);

        public Command<Tube> ExpandSubAssemblyCommand => new Command<Tube>(ExpandSubAssembly);

        public Command OpenMassiveReadingPopUpCommand => new Command(OpenMassiveReadingPopUp);

        public Command<Tube> SeeSubAssemblyDetailsCommand => new Command<Tube>(SeeSubAssemblyDetails);

        /// <summary>
        /// A public delegate field that is null until assigned, so callers must check it before
        /// invoking.
        /// </summary>
        public Action AutoBtnOffAction;

        #region Grouped Lists

        private TubeGroup _tubesList;
        public TubeGroup TubesList
        {
            get
            {
                return _tubesList;
            }

            set
            {
                if (Equals(_tubesList, value))
                {
                    return;
                }

                _tubesList = value;
                // Also raises the change for ExpandSubAssemblyCommand, so bindings fetch a fresh
                // command after the list is replaced.
                OnPropertyChanged(nameof(ExpandSubAssemblyCommand));
                RaisePropertyChanged();
            }
        }


        private TubeGroup _surplusList;
        public TubeGroup SurplusList
        {
            get
            {
                return _surplusList;
            }

            set
            {
                if (Equals(_surplusList, value))
                {
                    return;
                }

                _surplusList = value;
                // Same re-notification of ExpandSubAssemblyCommand as in TubesList, so both lists'
                // bindings get a current command.
                OnPropertyChanged(nameof(ExpandSubAssemblyCommand));
                OnPropertyChanged(nameof(SurplusList));
            }
        }

        private ObservableCollection<Tube> _generalTubesList;
        public ObservableCollection<Tube> GeneralTubesList
        {
            get
            {
                return _generalTubesList;
            }

            set
            {
                // Compares through the GeneralTubesList getter, which returns the same backing
                // field, so the behaviour matches the other setters.
                if (Equals(GeneralTubesList, value))
                {
                    return;
                }

                _generalTubesList = value;
                OnPropertyChanged(nameof(GeneralTubesList));
            }
        }
        #endregion

        private bool _showRfidButton;
        public bool ShowRfidButton
        {
            get
            {
                return _showRfidButton;
            }
            set
            {
                if (_showRfidButton == value)
                {
                    return;
                }
                _showRfidButton = value;
                RaisePropertyChanged();
            }
        }


        /// <summary>
        /// No canExecute here, so this command stays available while IsBusy is true, unlike
        /// SelectedScanCommand just below.
        /// </summary>
        public Command ReadTubesCommand => new Command(async () => await Execute(InitScanToReadTubes));

        public Command SelectedScanCommand => new Command(async () => await Execute(SelectScanMethod), () => !IsBusy);

        private bool _markAllTubes;
        public bool MarkAllTubes
        {
            get
            {
                return _markAllTubes;
            }

            set
            {
                if (_markAllTubes == value)
                {
                    return;
                }

                // The stored value is applied to the tubes before notification, so the checkbox
                // and the per-tube marks change together.
                _markAllTubes = value;
                // For a running tally only loose tubes and stand headers get marked. Example: a
                // header and two members all in stand 1, plus two tubes with StandNumber 0, leaves
                // the header and both loose tubes marked and the two members unchanged. A header
                // with StandNumber 0 is set twice, with the same value.
                if (Tally.Type == "tallys_running")
                {
                    // TubesList must be non-null here, or the Where call throws; ForEach is the
                    // Xamarin.Forms.Internals extension over the filtered sequence.
                    TubesList.Where(x => x.StandNumber == 0).ForEach(tube =>
                    {
                        tube.IsMarked = _markAllTubes;
                    });

                    TubesList.Where(x => x.IsStandHeader == true).ForEach(tube =>
                    {
                        tube.IsMarked = _markAllTubes;
                    });
                }
                else
                {
                    // For any other tally type, every tube in the list takes the new mark, with no
                    // filtering by stand.
                    TubesList.ForEach(tube =>
                    {
                        tube.IsMarked = _markAllTubes;

                    });
                }
                RaisePropertyChanged();
            }
        }

        private bool _markAllSurplusTubes;
        public bool MarkAllSurplusTubes
        {
            get
            {
                return _markAllSurplusTubes;
            }

            set
            {
                if (_markAllSurplusTubes == value)
                {
                    return;
                }

                _markAllSurplusTubes = value;
                // Only tubes with a null or empty SubAssemblyId are touched, so tubes already in a
                // sub-assembly keep their mark. Example: three surplus tubes, one with
                // SubAssemblyId set; checking the box marks the other two. SurplusList must be
                // non-null.
                SurplusList.Where(t => string.IsNullOrEmpty(t.SubAssemblyId)).ForEach(tube =>
                {
                    tube.IsMarked = _markAllSurplusTubes;
                });

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// A stored field separate from TallyRunningWorkingMode, which is always computed from
        /// Tally; the two can differ until something copies one into the other.
        /// </summary>
        private TallyRunningTypes _currentTallyRunningType;

        /// <summary>
        /// Computed on every read from the static Tally, so it follows whatever tally is current,
        /// with no cached state.
        /// </summary>
        private TallyRunningTypes TallyRunningWorkingMode
        {
            get
            {
                // A pattern match with is returns false for null, so a null Tally falls through to
                // None, as does any Tally that is not a TallyRunning.
                if (Tally is TallyRunning tallyRunning)
                {
                    // The cast from Id does not validate the number: an Id with no matching
                    // TallyRunningTypes member yields an unnamed enum value instead of throwing.
                    return (TallyRunningTypes)tallyRunning.TallyRunningType.Id;
                }

                // Also the result when Tally is null, so callers can compare against None without
                // a separate null check.
                return TallyRunningTypes.None;
            }
        }

        private string _headerNumber;
        public string HeaderNumber
        {
            get
            {
                return _headerNumber;
            }

            set
            {

                // Ordinal, null-safe comparison, as in TitleScanMethodSelected.
                if (string.Equals(_headerNumber, value))
                {
                    return;
                }
                _headerNumber = value;
                OnPropertyChanged(nameof(HeaderNumber));
            }
        }

        private string _headerOverall_Lenght;
        public string HeaderOverall_Lenght
        {
            get
            {
                return _headerOverall_Lenght;
            }

            set
            {

                if (string.Equals(_headerOverall_Lenght, value))
                {
                    return;
                }
                _headerOverall_Lenght = value;
                OnPropertyChanged(nameof(HeaderOverall_Lenght));
            }
        }

        private int _surplusPipeCount;
        public int SurplusPipeCount
        {

            get

            {
                return _surplusPipeCount;
            }

            set

            {
                // Plain int equality, so only a changed count raises a notification.
                if (_surplusPipeCount == value)

                {
                    return;
                }

                _surplusPipeCount = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Only notifies on a real change, so setting the same next number again leaves the view
        /// untouched.
        /// </summary>
        private int _nextJointNumber;
        public int NextJointNumber
        {

            get
            {
                return _nextJointNumber;
            }

            set
            {
                if (_nextJointNumber == value)
                {
                    return;
                }

                _nextJointNumber = value;
                RaisePropertyChanged();
            }
        }

        private bool _isRearrangeEnabled;
        public bool IsRearrangeEnabled
        {
            get
            {
                return _isRearrangeEnabled;
            }

            set
            {
                if (_isRearrangeEnabled == value)
                {
                    return;
                }

                _isRearrangeEnabled = value;
                RaisePropertyChanged();
            }
        }

        private string _laserBtnText;
        public string LaserBtnText
        {
            get
            {
                return _laserBtnText;
            }

            set
            {
                if (string.Equals(_laserBtnText, value))
                {
                    return;
                }

                _laserBtnText = value;
                RaisePropertyChanged();
            }
        }

        private Color _laserBtnBackGroundColor;
        public Color LaserBtnBackGroundColor
        {
            get
            {
                return _laserBtnBackGroundColor;
            }

            set
            {
                // Color is a struct compared by value, so only a different colour raises the
                // notification.
                if (_laserBtnBackGroundColor == value)
                {
                    return;
                }

                _laserBtnBackGroundColor = value;
                RaisePropertyChanged();
            }
        }

        private Color _laserBtnTextColor;
        public Color LaserBtnTextColor
        {
            get
            {
                return _laserBtnTextColor;
            }

            set
            {
                if (_laserBtnTextColor == value)
                {
                    return;
                }

                _laserBtnTextColor = value;
                RaisePropertyChanged();
            }
        }

        private bool _isReadBarCodeButtonEnabled;
        public bool IsReadBarCodeButtonEnabled
        {
            get
            {
                return _isReadBarCodeButtonEnabled;
            }

            set
            {
                if (_isReadBarCodeButtonEnabled == value)
                {
                    return;
                }

                _isReadBarCodeButtonEnabled = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Backed by ftu, with the same equality check and a notification by name.
        /// </summary>
        public bool ReadTubesButtonIsVisible
        {
            get
            {
                return ftu;
            }
            set
            {
                if (ftu == value)
                {
                    return;
                }
                ftu = value;
                OnPropertyChanged(nameof(ReadTubesButtonIsVisible));
            }
        }

        private bool _showStandsCount;
        public bool ShowStandsCount
        {
            get
            {
                return _showStandsCount;
            }
            set
            {
                if (_showStandsCount == value)
                {
                    return;
                }
                _showStandsCount = value;
                // Raises the command name before its own, so the view re-reads
                // ShowPipeStandsCountCommand and gets a new instance whenever stand counting is
                // turned on or off.
                OnPropertyChanged(nameof(ShowPipeStandsCountCommand));
                OnPropertyChanged(nameof(ShowStandsCount));
            }
        }

        private int _standNumber;
        public int StandNumber
        {
            get
            {
                return _standNumber;
            }
            set
            {
                if (_standNumber == value)
                {
                    return;
                }

                _standNumber = value;
                OnPropertyChanged(nameof(StandNumber));
            }
        }

        /// <summary>
        /// Built on every read like the other commands, which is why the ContextData and
        /// ShowStandsCount setters raise this name to refresh the binding.
        /// </summary>
        public Command ShowPipeStandsCountCommand => new Command(ShowPipeStandsCount);
        #endregion VARIABLES
    }
}
