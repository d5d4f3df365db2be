/*
 * Runs a popup in which the user corrects a tube's overall length. When rethreading updates are
 * permitted, the user can also change its connection, make-up loss and end configuration, and the
 * change is then sent to a cloud service. Initialize reads the tube and its group from the
 * navigation parameters and sets labels and direction flags. The search commands open catalog
 * pickers, and each pick comes back through OnNavigatedTo with a request code that chooses which
 * property receives it. ManageEditLength chains validation, a confirmation dialog and one of two
 * update routines, then closes the popup or moves to the adjacent tube; "AlrinorRead" messages
 * fill the manual length while subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Humanizer;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using BelreTo.Controls.CustomDialogs.Services;
using Localization = PipeTracer.Globalization.LenguageResource;

namespace PipeTracer.ViewModels.Popups
{
    /// <summary>
    /// Bindable state for the popup view; every setter below skips assignment and notification when
    /// the new value equals the stored one.
    /// </summary>
    public class EditOverallLengthPageViewModel : ViewModelBase
    {
        #region CONSTANTS
        /// <summary>
        /// Request codes are passed to the picker pages and read back from the "RequestCode"
        /// parameter. The switch in OnNavigatedTo has cases only for 17 to 20, while Initialize
        /// copies any ItemSelected it receives into NewConnection.
        /// </summary>
        private const int SELECT_CONNECTION_REQUEST_CODE = 16;
        private const int SELECT_CONNECTION_TOP_REQUEST_CODE = 17;
        private const int SELECT_CONNECTION_BOTTOM_REQUEST_CODE = 18;
        private const int SELECT_CONFIGURATION_END_TOP_REQUEST_CODE = 19;
        private const int SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE = 20;
        #endregion

        #region FIELDS
        /// <summary>
        /// Set to the isRethreading flag after a successful rethreading update and reported to the
        /// previous page as "ReloadConnection" when the popup closes.
        /// </summary>
        private bool Rethreading_modified = false;
        private Tube _tube;
        private TubeGroup _tubes;
        /// <summary>
        /// IsRethreadingEnabled returns false when Tube.Code.Version equals this string.
        /// </summary>
        private string versionDisable = "013";
        /// <summary>
        /// Also passed to the base class; all navigation in this class goes through this reference.
        /// </summary>
        public INavigationService _navigationService;
        private Command<string> _editOverallLengthCommand;
        private Command _searchConnectionCommand;
        private Command _searchConnectionPopUpCommand;
        private Command _searchConfigurationEndCommand;
        private Command _openUrlCommand;
        private Command _closePopUpCommand;
        private Command _saveAndBringNextTubeCommand;
        private Command _printCommad;

        private string _unitMeasureMUL;
        private string _headerOverall_Lenght;
        private string _labelMakeUpLoss;
        private string _labelMakeUpLossTop;
        private string _labelMakeUpLossBottom;
        private string _labelTube;
        private bool _isRethreading;
        private bool _isDirectionVisible;
        private bool _isTallyContext;
        /// <summary>
        /// Holds 2 when the tube's make-up loss field uses units system 2, otherwise 3; set by
        /// SetUnitFormatlToOvLength.
        /// </summary>
        private int _mULMaxLength;
        /// <summary>
        /// Both flags start true and are turned off in OnNavigatedTo when the chosen end
        /// configuration for that side is not "PIN".
        /// </summary>
        private bool _isEnabledMulTop = true;
        private bool _isEnabledMulBottom = true;

        /// <summary>
        /// Catalog table names passed to Catalogs.GetItems by the three search methods.
        /// </summary>
        private string connection_table = "type_of_thread";
        private string configuration_end_table = "configuration_end";
        private string _ovLengthFormated;
        private bool _upwardAllowed;
        private bool _downwardAllowed;
        private string _manualOverallLengthValue;
        private string _newMakeUpLoss;
        private string _makeUpLossTop;
        private string _makeUpLossBottom;
        private CatalogItem _newConnection;
        private CatalogItem _connectionTop;
        private CatalogItem _connectionBottom;
        private CatalogItem _configurationEndTop;
        private CatalogItem _configurationEndBottom;
        private LengthMeasureType _currentLengthMeasureType;
        private IDialogService _dialogService;
        private bool _makeUpLossIsReadOnly;
        /// <summary>
        /// Compared with Tube.Id in SaveAndClosePopUp to decide whether, on iOS, the popup returns
        /// to "HomePage" instead of going back.
        /// </summary>
        private string _lastTubeURC;
        /// <summary>
        /// Built lazily by TempOverallLengthField and reused for every conversion afterwards.
        /// </summary>
        private CodeField _tempOverallLengthField = null;
        #endregion

        #region PROPERTIES
        public Tube Tube
        {
            get => _tube;
            set
            {
                // Uses object.Equals, so assigning the same reference, or a value the type
                // considers equal, raises no notification.
                if (Equals(_tube, value))
                {
                    return;
                }

                _tube = value;
                RaisePropertyChanged(nameof(Tube));
            }
        }

        /// <summary>
        /// Tube group used for moving between tubes; its Count is compared with Tube.Sequential as
        /// the highest position.
        /// </summary>
        public TubeGroup Tubes
        {
            get => _tubes;
            set
            {
                if (Equals(_tubes, value))
                {
                    return;
                }

                _tubes = value;
                OnPropertyChanged(nameof(Tubes));
            }
        }

        public Command<string> EditOverallLengthCommand
        {
            get => _editOverallLengthCommand;
            set
            {
                if (Equals(EditOverallLengthCommand, value))
                {
                    return;
                }

                _editOverallLengthCommand = value;
                OnPropertyChanged(nameof(EditOverallLengthCommand));
            }
        }

        public Command SearchConnectionCommand
        {
            get => _searchConnectionCommand;
            set
            {
                if (Equals(_searchConnectionCommand, value))
                {
                    return;
                }

                _searchConnectionCommand = value;
                OnPropertyChanged(nameof(SearchConnectionCommand));
            }
        }

        public Command SearchConnectionPopUpCommand
        {
            get => _searchConnectionPopUpCommand;
            set
            {
                if (Equals(_searchConnectionPopUpCommand, value))
                {
                    return;
                }

                _searchConnectionPopUpCommand = value;
                OnPropertyChanged(nameof(SearchConnectionPopUpCommand));
            }
        }

        public Command SearchConfigurationEndCommand
        {
            get => _searchConfigurationEndCommand;
            set
            {
                if (Equals(_searchConfigurationEndCommand, value))
                {
                    return;
                }

                _searchConfigurationEndCommand = value;
                OnPropertyChanged(nameof(SearchConfigurationEndCommand));
            }
        }

        public Command OpenUrlCommand
        {
            get => _openUrlCommand;
            set
            {
                if (Equals(_openUrlCommand, value))
                {
                    return;
                }

                _openUrlCommand = value;
                OnPropertyChanged(nameof(OpenUrlCommand));
            }
        }

        public Command ClosePopUpCommand
        {
            get => _closePopUpCommand;
            set
            {
                if (Equals(_closePopUpCommand, value))
                {
                    return;
                }

                _closePopUpCommand = value;
                OnPropertyChanged(nameof(ClosePopUpCommand));
            }
        }

        public Command SaveAndBringNextTubeCommand
        {
            get => _saveAndBringNextTubeCommand;
            set
            {
                if (Equals(_saveAndBringNextTubeCommand, value))
                {
                    return;
                }

                _saveAndBringNextTubeCommand = value;
                OnPropertyChanged(nameof(SaveAndBringNextTubeCommand));
            }
        }

        public Command PrintCommad
        {
            get => _printCommad;
            set
            {
                if (Equals(_printCommad, value))
                {
                    return;
                }

                _printCommad = value;
                OnPropertyChanged(nameof(PrintCommad));
            }
        }

        public string UnitMeasureMUL
        {
            get => _unitMeasureMUL;
            set
            {
                if (string.Equals(_unitMeasureMUL, value, StringComparison.Ordinal))
                {
                    return;
                }

                _unitMeasureMUL = value;
                OnPropertyChanged(nameof(UnitMeasureMUL));
            }
        }

        public string HeaderOverall_Lenght
        {
            get => _headerOverall_Lenght;
            set
            {
                if (string.Equals(_headerOverall_Lenght, value, StringComparison.Ordinal))
                {
                    return;
                }

                _headerOverall_Lenght = value;
                OnPropertyChanged(nameof(HeaderOverall_Lenght));
            }
        }

        public string MakeUpLossLabel
        {
            get => _labelMakeUpLoss;
            set
            {
                if (string.Equals(_labelMakeUpLoss, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelMakeUpLoss = value;
                OnPropertyChanged(nameof(MakeUpLossLabel));
            }
        }

        public string LabelMakeUpLossTop
        {
            get => _labelMakeUpLossTop;
            set
            {
                if (string.Equals(_labelMakeUpLossTop, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelMakeUpLossTop = value;
                OnPropertyChanged(nameof(LabelMakeUpLossTop));
            }
        }

        public string LabelMakeUpLossBottom
        {
            get => _labelMakeUpLossBottom;
            set
            {
                if (string.Equals(_labelMakeUpLossBottom, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelMakeUpLossBottom = value;
                OnPropertyChanged(nameof(LabelMakeUpLossBottom));
            }
        }

        public string LabelTube
        {
            get => _labelTube;
            set
            {
                if (string.Equals(_labelTube, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelTube = value;
                OnPropertyChanged(nameof(LabelTube));
            }
        }

        public bool IsRethreading
        {
            get => _isRethreading;
            set
            {
                if (_isRethreading == value)
                {
                    return;
                }

                _isRethreading = value;
                OnPropertyChanged(nameof(IsRethreading));
            }
        }

        public bool IsDirectionVisible
        {
            get => _isDirectionVisible;
            set
            {
                if (_isDirectionVisible == value)
                {
                    return;
                }

                _isDirectionVisible = value;
                OnPropertyChanged(nameof(IsDirectionVisible));
            }
        }

        public bool IsTallyContext
        {
            get => _isTallyContext;
            set
            {
                if (_isTallyContext == value)
                {
                    return;
                }

                _isTallyContext = value;
                OnPropertyChanged(nameof(IsTallyContext));
            }
        }

        public int MULMaxLength
        {
            get => _mULMaxLength;
            set
            {
                if (_mULMaxLength == value)
                {
                    return;
                }

                _mULMaxLength = value;
                OnPropertyChanged(nameof(MULMaxLength));
            }
        }

        public bool IsEnabledMulTop
        {
            get => _isEnabledMulTop;
            set
            {
                if (_isEnabledMulTop == value)
                {
                    return;
                }

                _isEnabledMulTop = value;
                OnPropertyChanged(nameof(IsEnabledMulTop));
            }
        }

        public bool IsEnabledMulBottom
        {
            get => _isEnabledMulBottom;
            set
            {
                if (_isEnabledMulBottom == value)
                {
                    return;
                }

                _isEnabledMulBottom = value;
                OnPropertyChanged(nameof(IsEnabledMulBottom));
            }
        }

        /// <summary>
        /// Holds label text built from a localized format and a unit abbreviation, not a length
        /// value.
        /// </summary>
        public string OvLengthFormated
        {
            get => _ovLengthFormated;
            set
            {
                if (string.Equals(_ovLengthFormated, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ovLengthFormated = value;
                RaisePropertyChanged(nameof(OvLengthFormated));
            }
        }

        public bool UpwardAllowed
        {
            get => _upwardAllowed;
            set
            {
                if (_upwardAllowed == value)
                {
                    return;
                }

                _upwardAllowed = value;
                OnPropertyChanged(nameof(UpwardAllowed));
            }
        }

        public bool DownwardAllowed
        {
            get => _downwardAllowed;
            set
            {
                if (_downwardAllowed == value)
                {
                    return;
                }

                _downwardAllowed = value;
                OnPropertyChanged(nameof(DownwardAllowed));
            }
        }

        /// <summary>
        /// Raw text of the new length as typed or received from an "AlrinorRead" message; it is
        /// checked by regex in ValidationsComplete and cleared when moving to another tube.
        /// </summary>
        public string ManualOverallLengthValue
        {
            get => _manualOverallLengthValue;
            set
            {
                if (string.Equals(_manualOverallLengthValue, value, StringComparison.Ordinal))
                {
                    return;
                }

                _manualOverallLengthValue = value;
                RaisePropertyChanged(nameof(ManualOverallLengthValue));
            }
        }

        /// <summary>
        /// Make-up loss as entered in the view's units; a non-empty value passed in at navigation
        /// makes it read-only.
        /// </summary>
        public string NewMakeUpLoss
        {
            get => _newMakeUpLoss;
            set
            {
                if (string.Equals(_newMakeUpLoss, value, StringComparison.Ordinal))
                {
                    return;
                }

                _newMakeUpLoss = value;
                OnPropertyChanged(nameof(NewMakeUpLoss));
            }
        }

        public string MakeUpLossTop
        {
            get => _makeUpLossTop;
            set
            {
                if (string.Equals(_makeUpLossTop, value, StringComparison.Ordinal))
                {
                    return;
                }

                _makeUpLossTop = value;
                OnPropertyChanged(nameof(MakeUpLossTop));
            }
        }

        public string MakeUpLossBottom
        {
            get => _makeUpLossBottom;
            set
            {
                if (string.Equals(_makeUpLossBottom, value, StringComparison.Ordinal))
                {
                    return;
                }

                _makeUpLossBottom = value;
                OnPropertyChanged(nameof(MakeUpLossBottom));
            }
        }

        /// <summary>
        /// Connection chosen for a whole tube; UpdateDataTubeRethreading overwrites it with
        /// ConnectionTop when a top connection is set.
        /// </summary>
        public CatalogItem NewConnection
        {
            get => _newConnection;
            set
            {
                if (Equals(_newConnection, value))
                {
                    return;
                }

                _newConnection = value;
                OnPropertyChanged(nameof(NewConnection));
            }
        }

        public CatalogItem ConnectionTop
        {
            get => _connectionTop;
            set
            {
                if (Equals(_connectionTop, value))
                {
                    return;
                }

                _connectionTop = value;
                OnPropertyChanged(nameof(ConnectionTop));
            }
        }

        public CatalogItem ConnectionBottom
        {
            get => _connectionBottom;
            set
            {
                if (Equals(_connectionBottom, value))
                {
                    return;
                }

                _connectionBottom = value;
                OnPropertyChanged(nameof(ConnectionBottom));
            }
        }

        public CatalogItem ConfigurationEndTop
        {
            get => _configurationEndTop;
            set
            {
                if (Equals(_configurationEndTop, value))
                {
                    return;
                }

                _configurationEndTop = value;
                OnPropertyChanged(nameof(ConfigurationEndTop));
            }
        }

        public CatalogItem ConfigurationEndBottom
        {
            get => _configurationEndBottom;
            set
            {
                if (Equals(_configurationEndBottom, value))
                {
                    return;
                }

                _configurationEndBottom = value;
                OnPropertyChanged(nameof(ConfigurationEndBottom));
            }
        }

        public bool MakeUpLossIsReadOnly
        {
            get => _makeUpLossIsReadOnly;
            set
            {
                if (_makeUpLossIsReadOnly == value)
                {
                    return;
                }

                _makeUpLossIsReadOnly = value;
                OnPropertyChanged(nameof(MakeUpLossIsReadOnly));
            }
        }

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
        /// Lazily builds a FieldOverallLength that copies the length, units and unit system of the
        /// "OverallLength" code field from DbAdapter. Its only use is as the source unit when
        /// GetFormattedOverallLengthValue converts the manual length.
        /// </summary>
        private CodeField TempOverallLengthField
        {
            get
            {
                if (_tempOverallLengthField == null)
                {
                    var codeFieldTemp = DbAdapter.Instance.GetCodeFieldByAlias("OverallLength");
                    // Only Length, Units and UnitSystem come from the stored field; the remaining
                    // arguments are fixed values.
                    _tempOverallLengthField = new FieldOverallLength(0, "", "", codeFieldTemp.Length, 0, 0, codeFieldTemp.Units, 1, 1, 0, "", "", "", codeFieldTemp.UnitSystem, 1);
                }

                return _tempOverallLengthField;
            }
        }
        #endregion

        #region CONSTRUCTS
        public EditOverallLengthPageViewModel(INavigationService navigationService, IStyleManager styleManager,
            IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            // This field is assigned here and not read again in this class.
            _currentLengthMeasureType = LengthMeasureType.Manual;
            RegisterCommands();
            // One empty CatalogItem is shared by all five properties, so the string.IsNullOrEmpty
            // checks on Description treat every selection as not yet made.
            ConfigurationEndTop = ConfigurationEndBottom = ConnectionBottom = ConnectionTop = NewConnection = new CatalogItem("", "", "");
            // Units system Id 2 selects "(inches)"; any other Id selects "(mm)". The top and
            // bottom labels below append this text.
            UnitMeasureMUL = UnitsSystems.Instance.Current.Id == 2 ? @"(inches)" : @"(mm)";
            LabelMakeUpLossTop = $"{Localization.LabelMULTop} {UnitMeasureMUL}";
            LabelMakeUpLossBottom = $"{Localization.LabelMULBottom} {UnitMeasureMUL}";
            // RegisterMessages unsubscribes first, so constructing the view model never leaves a
            // duplicate subscription for this instance.
            RegisterMessages();
        }
        #endregion

        #region OVERRIDE
        /// <summary>
        /// Prism passes the page's parameters here. The order matters: Tube must be set before
        /// Tubes, because EnableDirection reads Tube.Sequential and would fail on a null Tube.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            if (parameters.ContainsKey("Tube"))
            {
                Tube = (Tube) parameters["Tube"];
                // Sets the make-up loss label, its maximum length and the length header for the
                // received tube.
                SetUnitFormatlToOvLength(Tube);
            }

            if (parameters.ContainsKey("Tubes"))
            {
                Tubes = (TubeGroup) parameters["Tubes"];
                EnableDirection();
            }

            if (parameters.ContainsKey("NewLength"))
            {
                // Restores a length the user typed before SearchConnections opened the picker,
                // since that method sends it along as "NewLength".
                ManualOverallLengthValue = (string) parameters["NewLength"];
            }

            // The picker returns a KeyValuePair whose key becomes Code and whose value becomes
            // Description.
            if (parameters.ContainsKey("ItemSelected"))
            {
                NewConnection = new CatalogItem()
                {
                    Description = ((KeyValuePair<string, string>) parameters["ItemSelected"]).Value.ToString (),
                    Code = ((KeyValuePair<string, string>) parameters["ItemSelected"]).Key.ToString ()
                };
            }

            // The presence of "HasDirection" alone marks tally context, whatever its boolean
            // value; IsTallyContext is not reset to false when the key is absent.
            if (parameters.ContainsKey("HasDirection"))
            {
                IsDirectionVisible = (bool) parameters["HasDirection"];
                IsTallyContext = true;
            }
            else
            {
                IsDirectionVisible = false;
            }

            if (parameters.ContainsKey("makeUpLoss"))
            {
                NewMakeUpLoss = (string) parameters["makeUpLoss"];
                // A make-up loss supplied by the caller locks the field, while an empty or null
                // one leaves it editable.
                MakeUpLossIsReadOnly = !string.IsNullOrEmpty(NewMakeUpLoss);
            }

            if (parameters.ContainsKey("LastTubeURC"))
            {
                LastTubeURC = (string) parameters["LastTubeURC"];
            }

            // Runs after all parameters are applied, so IsTallyContext and Tube already hold their
            // final values.
            InitializeComponenets();
        }

        /// <summary>
        /// Sets the busy text and tube-dependent labels once navigation parameters are known.
        /// </summary>
        private void InitializeComponenets()
        {
            ActivityIndicatiorMessage = Localization.LabelSaveing;
            if (!IsTallyContext)
            {
                // Outside tally context, rethreading visibility follows the lock settings and the
                // tube version. In tally context it keeps its current value, which is false unless
                // set earlier.
                IsRethreading = IsRethreadingEnabled();
            }

            if (Tube != null)
            {
                // Inserts an abbreviation taken from the overall length field's units system into
                // the localized actual-length format.
                OvLengthFormated = String.Format(Localization.LabelActualTotalLength, Tube.OverallLengthField.GetUnitsSystemToUse()
                    .Find(1)
                    .Abbreviation);
                LabelTube = Tube.IsSubAssembly ? Localization.LabelSubAssembly : Localization.LabelTube;
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Stops both "AlrinorRead" subscriptions as soon as the popup is left.
            UrRegisterMessages();
            base.OnNavigatedFrom(parameters);
        }

        /// <summary>
        /// Receives results from the picker pages opened by the search commands.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if (parameters.ContainsKey("ItemSelected"))
            {
                var itemSelected = new CatalogItem()
                {
                    Description = ((KeyValuePair<string, string>) parameters["ItemSelected"]).Value.ToString(),
                    Code = ((KeyValuePair<string, string>) parameters["ItemSelected"]).Key.ToString()
                };

                // A picker that returns ItemSelected must also return "RequestCode", because the
                // unboxing cast to int throws when the key is missing.
                switch ((int) parameters["RequestCode"])
                {
                    case SELECT_CONNECTION_TOP_REQUEST_CODE:
                        ConnectionTop = itemSelected;
                        break;
                    case SELECT_CONNECTION_BOTTOM_REQUEST_CODE:
                        ConnectionBottom = itemSelected;
                        break;

                    case SELECT_CONFIGURATION_END_TOP_REQUEST_CODE:
                        ConfigurationEndTop = itemSelected;
                        // Only "PIN" keeps the top make-up loss editable. Any other end, such as
                        // "BOX", clears and disables it, which matches ValidationsComplete not
                        // requiring MUL TOP for "BOX".
                        if (itemSelected.Description.Equals("PIN"))                        
                            IsEnabledMulTop = true;
                        else
                        {
                            MakeUpLossTop = string.Empty;
                            IsEnabledMulTop = false;
                        }
                        break;

                    case SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE:
                        ConfigurationEndBottom = itemSelected;
                        // Same rule for the bottom side: a non-"PIN" end clears MakeUpLossBottom
                        // so no stale value reaches the update.
                        if (itemSelected.Description.Equals("PIN"))
                            IsEnabledMulBottom = true;
                        else
                        {
                            MakeUpLossBottom = string.Empty;
                            IsEnabledMulBottom = false;
                        }
                        break;
                }
            }
            // Clears the busy flag on every return to this page, whether or not a selection came
            // back.
            IsBusy = false;
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// The !IsBusy predicates are evaluated whenever a bound control queries CanExecute;
        /// EditOverallLengthCommand, ClosePopUpCommand and PrintCommad have no predicate.
        /// Command&lt;string&gt; instances are stored in Command-typed properties, which works
        /// because Command&lt;T&gt; derives from Command.
        /// </summary>
        private void RegisterCommands()
        {
            EditOverallLengthCommand = new Command<string>(ManageEditLength);

            SearchConnectionCommand = new Command(async () => await Execute(SearchConnections), () => !IsBusy);
            // The string CommandParameter from the view, "ConnectionTop" or anything else, selects
            // the top or bottom picker.
            SearchConnectionPopUpCommand = new Command<string>(async (operation) => await SearchConnectionPopUp(operation), (operation) => !IsBusy);
            SearchConfigurationEndCommand = new Command<string>(async (operation) => await SearchConfigurationEnd(operation), (operation) => !IsBusy);

            OpenUrlCommand = new Command(async () => await Execute(OpenUrl), () => !IsBusy);
            // Closing without saving reports false for ReloadLength and SuccessOperation but still
            // reports any earlier rethreading change.
            ClosePopUpCommand = new Command(() => SaveAndClosePopUp(false));
            PrintCommad = new Command(async () => await PrintTube());
        }

        /// <summary>
        /// Both handlers apply the same rule and differ only in the sender type they accept.
        /// </summary>
        private void RegisterMessages()
        {
            UrRegisterMessages();
            MessagingCenter.Instance.Subscribe<TubeDetailPageViewModel, string>(this, "AlrinorRead",
                (sender, alrinorRead) =>
                {
                    // Replaces a comma with a point and keeps the first six characters. A string
                    // shorter than six characters makes Substring throw
                    // ArgumentOutOfRangeException inside the handler.
                    alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                    if (double.TryParse(alrinorRead, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double doubleRead))
                    {
                        // Values below 10 are rewritten with three decimals, so "2.50000" becomes
                        // "2.5000", then 2.5, then "2.500". A value such as "12.345678" becomes
                        // "12.345" and, being 10 or more, is kept as cut; unparseable text is also
                        // kept unchanged.
                        if (doubleRead < 10.0)
                        {
                            alrinorRead = doubleRead.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }

                    ManualOverallLengthValue = alrinorRead;
                });

            // Same handling for readings sent by TallyPageViewModel.
            MessagingCenter.Instance.Subscribe<TallyPageViewModel, string>(this, "AlrinorRead", (sender, alrinorRead) =>
            {
                alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                if (double.TryParse(alrinorRead, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double doubleRead))
                {
                    if (doubleRead < 10.0)
                    {
                        alrinorRead = doubleRead.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                ManualOverallLengthValue = alrinorRead;
            });
        }

        /// <summary>
        /// Unsubscribes both sender types from "AlrinorRead"; unsubscribing when nothing is
        /// subscribed does not fail, which lets RegisterMessages call it first.
        /// </summary>
        private void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<TubeDetailPageViewModel, string>(this, "AlrinorRead");
            MessagingCenter.Instance.Unsubscribe<TallyPageViewModel, string>(this, "AlrinorRead");
        }

        private async void ClosePopUp()
        {
            await _navigationService.GoBackAsync();
        }

        /// <summary>
        /// Closes the popup and reports the outcome. Being async void, callers continue before
        /// navigation finishes, and exceptions are not returned to them.
        /// </summary>
        private async void SaveAndClosePopUp(bool result)
        {
            NavigationParameters parameters = new NavigationParameters
            {
                {"ReloadLength", result},
                {"SuccessOperation", result},
                {"ReloadConnection", Rethreading_modified}
            };

            // Without a LastTubeURC from the caller, the last tube of the group stands in as the
            // reference for the iOS check below.
            if (string.IsNullOrEmpty(LastTubeURC) && Tubes != null)
            {
                LastTubeURC = Tubes.LastOrDefault()?.Id;
            }
            if (Tubes != null)
            {
                // When the edited tube is not the group's last one, the popup simply goes back
                // with the parameters. Tube must be non-null here.
                if (Tubes.LastOrDefault()?.Id != Tube.Id)
                {
                    await _navigationService.GoBackAsync(parameters);
                    return;
                }
            }
            // Only on iOS, and only when the edited tube matches LastTubeURC, does the popup
            // navigate to "HomePage" and add "ReloadTallyView"; every other case goes back.
            if (Device.RuntimePlatform == Device.iOS && LastTubeURC == Tube.Id)
            {
                parameters.Add("ReloadTallyView", result);
                await _navigationService.NavigateAsync("HomePage", parameters);
            }
            else
            {
                await _navigationService.GoBackAsync(parameters);
            }
        }

        /// <summary>
        /// Opens a fixed address through the Xamarin.Essentials Launcher.
        /// </summary>
        private async Task OpenUrl()
        {
            await Launcher.OpenAsync("http://dcp.quadebex.example");
        }

        /// <summary>
        /// Handles the "SaveAndExit", "Upward" and "Downward" parameters. Every action first runs
        /// the full validation, confirmation and update, so moving to another tube also offers to
        /// save the current one.
        /// </summary>
        private async void ManageEditLength(string action)
        {
            IsBusy = true;
            var result = await EditOverallLength();
            // Clears the busy flag set by the update methods on their success path, which do not
            // clear it themselves.
            IsBusy = false;

            switch (action)
            {
                case "SaveAndExit":
                    if (result)
                    {
                        SaveAndClosePopUp(result);                        
                    }
                    break;
                case "Upward":
                    // Moves up after a successful save, or without saving when no length was
                    // typed, unless the tube is at position Tubes.Count. For example, with 10
                    // tubes and Sequential 10, nothing happens. A failed save with a typed length
                    // stays on the current tube.
                    if (result && Tube.Sequential != Tubes.Count)
                    {
                        Tube.IsMarked = false;
                        GetNextTube(action);
                    }
                    else if(string.IsNullOrEmpty(ManualOverallLengthValue) && Tube.Sequential != Tubes.Count)
                    {
                        Tube.IsMarked = false;
                        GetNextTube(action);
                    }
                    break;
                case "Downward":
                    // Moving down uses the same rule, with Sequential 1 as the stop position.
                    if (result && Tube.Sequential != 1)
                    {
                        Tube.IsMarked = false;
                        GetNextTube(action);
                    }
                    else if(string.IsNullOrEmpty(ManualOverallLengthValue) && Tube.Sequential != 1)
                    {
                        Tube.IsMarked = false;
                        GetNextTube(action);
                    }
                    break;
            }
        }

        /// <summary>
        /// Finds the list index of the tube with the current Sequential. The current tube must be
        /// in the group, because a missing match gives index -1 and the indexer then throws.
        /// </summary>
        private void GetNextTube(string action)
        {
            var index = Tubes.IndexOf(Tubes.Where(t => t.Sequential.Equals(Tube.Sequential)).FirstOrDefault());
            // Clears the typed length before switching, so a value entered for one tube is not
            // carried to the next.
            ManualOverallLengthValue = "";
            if (action == "Upward")
            {
                // "Upward" takes the previous list element and "Downward" the next, so the list
                // order decides which neighbour is shown.
                Tube = Tubes[index - 1];
            }
            else
            {
                Tube = Tubes[index + 1];
            }

            // The newly shown tube is marked after the previous one was unmarked in
            // ManageEditLength; the direction flags are then recomputed for its position.
            Tube.IsMarked = true;            
            EnableDirection();
        }

        /// <summary>
        /// Enables both directions, then disables the end reached. With 5 tubes, Sequential 5
        /// disables Upward and Sequential 1 disables Downward; a group of one disables both.
        /// </summary>
        private void EnableDirection()
        {
            UpwardAllowed = true;
            DownwardAllowed = true;

            if (Tube.Sequential == Tubes.Count)
                UpwardAllowed = false;

            if (Tube.Sequential == 1)
                DownwardAllowed = false;
        }
        
        /// <summary>
        /// Returns true only when validation passes, the user confirms and an update reports
        /// success; every other path, including a refusal, returns false.
        /// </summary>
        private async Task<bool> EditOverallLength()
        { 
            if (ValidationsComplete(out var newLength))
            {
                if (await _dialogService.ShowConfirmationDialogAsyncTwo(Localization.TitleConfirmation, Localization.Text_Save_Adjust, Localization.LabelYes, Localization.LabelNo))
                {
                    if (IsRethreadingEnabled())
                    {
                        // Rethreading counts as requested when any of these eight fields is
                        // non-empty. If only a length is typed, the flag is false, and the update
                        // still goes through the rethreading routine with that flag.
                        bool isRethreading = new List<string>()
                            {
                                NewConnection.Description,
                                NewMakeUpLoss,
                                ConnectionTop.Description,
                                MakeUpLossTop,
                                ConnectionBottom.Description,
                                MakeUpLossBottom,
                                ConfigurationEndTop.Description,
                                ConfigurationEndBottom.Description
                            }
                            .Any(field => !string.IsNullOrEmpty(field));

                        return await UpdateDataTubeRethreading(newLength, isRethreading);
                    }
                    
                    // Reached only when rethreading updates are disabled; if plain updates are
                    // also locked, the method falls through to false after the confirmation.
                    if (LockedActions.UpdateEnabled())
                    {
                        return await UpdateDataTube(newLength);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the entered values and produces the length string to send. It returns false
        /// without a message when nothing was entered, and with a dialog for missing or invalid
        /// data. The error dialogs are not awaited, so the method returns while they are still
        /// showing.
        /// </summary>
        private bool ValidationsComplete(out string length)
        {
            length = string.Empty;

            if (IsRethreadingEnabled())
            {
                // For a subassembly the top and bottom fields are used in place of NewConnection
                // and NewMakeUpLoss.
                if (Tube.IsSubAssembly)
                {
                    if (new List<string>() {ManualOverallLengthValue, ConnectionTop.Description, MakeUpLossTop, ConnectionBottom.Description, MakeUpLossBottom, ConfigurationEndTop.Description, ConfigurationEndBottom.Description}.All(string.IsNullOrEmpty))
                    {
                        return false;
                    }
                    // A top connection needs a top make-up loss unless the top end is "BOX", which
                    // OnNavigatedTo already cleared and disabled.
                    if (!string.IsNullOrEmpty(ConnectionTop.Description) && string.IsNullOrEmpty(MakeUpLossTop) && ConfigurationEndTop.Description != "BOX")
                    {
                        _dialogService.ShowErrorDialogAsync(Localization.TitleAttention, "MUL TOP is required");
                        return false;
                    }
                    if (!string.IsNullOrEmpty(ConnectionBottom.Description) && string.IsNullOrEmpty(MakeUpLossBottom) && ConfigurationEndBottom.Description != "BOX")
                    {
                        _dialogService.ShowErrorDialogAsync(Localization.TitleAttention, "MUL BOTTOM is required");
                        return false;
                    }
                }
                else
                {
                    // For a whole tube, entering nothing at all is treated as no change; a
                    // connection without a make-up loss is rejected below.
                    if (string.IsNullOrEmpty(ManualOverallLengthValue) && string.IsNullOrEmpty(NewConnection.Description) && string.IsNullOrEmpty(NewMakeUpLoss))
                    {
                        return false;
                    }

                    if (!string.IsNullOrEmpty(NewConnection.Description) && string.IsNullOrEmpty(NewMakeUpLoss))
                    {
                        _dialogService.ShowErrorDialogAsync(Localization.TitleAttention, Localization.Text_Make_Up_Loss_required);
                        return false;
                    }
                }
                
            }
            else if (LockedActions.UpdateEnabled() && string.IsNullOrWhiteSpace(ManualOverallLengthValue))
            {
                // Without rethreading, a length is mandatory when plain updates are enabled;
                // ShowFieldMessage runs in the background and false is returned at once.
                ShowFieldMessage(Localization.Text_Enter_Length);
                return false;
            }

            if (!string.IsNullOrWhiteSpace(ManualOverallLengthValue))
            {
                // Accepts one or two integer digits and an optional one to three decimals, so
                // "12.345" passes and "123.4" fails. Subassemblies in units system 2 instead
                // accept up to three integer digits and two decimals, such as "123.45".
                string pipeLengthPattern = @"^\d{1,2}(\.\d{1,3})?$";
                if (Tube.IsSubAssembly && UnitsSystems.Instance.Current.Id == 2)
                {
                    pipeLengthPattern = @"^\d{1,3}(\.\d{1,2})?$";
                }

                if (!System.Text.RegularExpressions.Regex.IsMatch(ManualOverallLengthValue, pipeLengthPattern))
                {
                    _dialogService.ShowErrorDialogAsync(Localization.TitleAttention, Localization.Text_NewLenght_Malformed);
                    return false;
                }

                // Because the regex passed, the parse inside cannot fail. For example, a converted
                // value of 12.3 is formatted as "12.300". The leading "#" digits suppress a zero
                // integer part, so 0.5 becomes ".500".
                length = GetFormattedOverallLengthValue(ManualOverallLengthValue, "############.##0");
                
                // The tube decides whether the change is within its allowed range; a refusal shows
                // a limit message and stops the save.
                if (!Tube.IsValidLengthChange(length))
                {
                    ShowChangeLengthNotAllowedMessage();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Both the lock setting and the tube's code version must permit rethreading; this is
        /// re-evaluated on every call, so moving to another tube can change the result.
        /// </summary>
        private bool IsRethreadingEnabled()
        {
            return LockedActions.RethreadingUpdateEnabled() && Tube.Code.Version != versionDisable;
        }

        /// <summary>
        /// Parses the typed length with the invariant culture, converts it from the temporary
        /// overall length field's unit into system units, and formats it with the given pattern,
        /// again in the invariant culture.
        /// </summary>
        private string GetFormattedOverallLengthValue(string length, string format) =>
            UnitsSystems.Instance
                .ConvertToSystemUnits(double.Parse(length, System.Globalization.CultureInfo.InvariantCulture), TempOverallLengthField.GetUnit().Id, TempOverallLengthField.GetUnitsSystemToUse())
                .ToString(format, System.Globalization.CultureInfo.InvariantCulture);

        private async void ShowChangeLengthNotAllowedMessage()
        {
            string message = string.Empty;
            // When rethreading is enabled, the message is filled with the fixed values " 2" and "
            // m"; otherwise the limit comes from the MAX_CENTIMETERS_ALLOWED_TO_CORRECT_LENGTH
            // setting with "cm". When neither lock allows updates, an empty message is shown.
            if (LockedActions.RethreadingUpdateEnabled())
            {
                message = string.Format(Localization.Text_cannot_correct_length_excedeed_max_allowed, " 2", " m");
            }
            else if (LockedActions.UpdateEnabled())
            {
                message = string.Format(Localization.Text_cannot_correct_length_excedeed_max_allowed, Settings.GetString("MAX_CENTIMETERS_ALLOWED_TO_CORRECT_LENGTH"), "cm");
            }

            await _dialogService.ShowOkDialogAsync(Localization.TitleAttention, message);
        }

        /// <summary>
        /// Sends a plain length correction. ManageEditLength is the only place that clears IsBusy
        /// after success, because only the server-failure callback clears it here. The optional
        /// parameters keep their empty defaults at the one call shown.
        /// </summary>
        private async Task<bool> UpdateDataTube(string newLength, bool isRethreading = false, string newConnection = "", string connectionBottom = "", string configurationEndTop = "", string configurationEndBottom = "", string newMakeUpLoss = "", string newMakeUpLossBottom = "")
        {
            IsBusy = true;
            await Task.Delay(50);
            // Bridges the callback-style service call into an awaitable bool; the returned task
            // completes only when one of the two callbacks sets a result.
            var taskSource = new TaskCompletionSource<bool>();
            // Get the nearest point of work
            var location = await Geolocation.GetLastKnownLocationAsync();
            if (location == null)
            {
                try
                {
                    var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                    var cancellationToken = new System.Threading.CancellationTokenSource();
                    location = await Geolocation.GetLocationAsync(request, cancellationToken.Token);
                }
                catch (Exception ex)
                {
                    Logger.Error("UpdateDataTube", ex.Message);
                }
            }

            if (location == null)
            {
                location = new Location(0, 0);
            }

            // Removes the decimal point and left-pads to five characters, so "12.300" becomes
            // "12300" and ".500" becomes "00500".
            newLength = newLength.Replace(".", "").PadLeft(5, '0');
            await WSClient.EventUpdate_Azure(newLength, Tube.Id, isRethreading, newConnection, connectionBottom, configurationEndTop, configurationEndBottom, newMakeUpLoss, newMakeUpLossBottom, "","", "", "", location.Latitude.ToString (System.Globalization.CultureInfo.InvariantCulture), location.Longitude.ToString (System.Globalization.CultureInfo.InvariantCulture), async (success) =>
            {
                PipesDataModel responseBody = JsonConvert.DeserializeObject<PipesDataModel>(success);

                // Any status other than 200 counts as failure. The message shown is the first
                // error's description if present, else the response message, else "Unknown error".
                if (responseBody.statusCode != 200)
                {
                    string errorMessage = null;

                    if (responseBody.errors != null && responseBody.errors.Count > 0 && !string.IsNullOrWhiteSpace(responseBody.errors[0]?.errorDescription))
                    {
                        errorMessage = responseBody.errors[0].errorDescription;
                    }
                    else if (!string.IsNullOrWhiteSpace(responseBody.message))
                    {
                        errorMessage = responseBody.message;
                    }
                    else
                    {
                        errorMessage = "Unknown error";
                    }

                    await _dialogService.ShowServiceError("Request Error - Process Failed", "An error has occurred in the process", errorMessage);
                    taskSource.TrySetResult(false);
                }
                else
                {
                    // On success the tube is flagged as corrected, refreshed from cloud data and
                    // written back through the shared tally before the task completes with true.
                    Tube.HasCorrectedLength = true;
                    await TallyPageViewModel.Tally.FillTubesWithCloudData_Azure(new List<Tube>() { Tube }, true);
                    await TallyPageViewModel.Tally.UpdateTube(Tube);
                    taskSource.TrySetResult(true);
                }
            }, async (error) =>
            {
                IsBusy = false;
                await _dialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                taskSource.TrySetResult(false);
            });

            return await taskSource.Task;
        }

        /// <summary>
        /// Same request flow as UpdateDataTube, but it also sends connection codes, end
        /// configurations and converted make-up losses, and records Rethreading_modified on
        /// success.
        /// </summary>
        private async Task<bool> UpdateDataTubeRethreading(string newLength, bool isRethreading)
        {
            IsBusy = true;
            await Task.Delay(50);
            var taskSource = new TaskCompletionSource<bool>();
            // Get the nearest point of work
            var location = await Geolocation.GetLastKnownLocationAsync();
            if (location == null)
            {
                try
                {
                    var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                    var cancellationToken = new System.Threading.CancellationTokenSource();
                    location = await Geolocation.GetLocationAsync(request, cancellationToken.Token);
                }
                catch (Exception ex)
                {
                    Logger.Error("UpdateDataTubeRethreading", ex.Message);
                }
            }

            if (location == null)
            {
                location = new Location(0, 0);
            }

            // The tube's local dataset is updated only for a whole tube with rethreading
            // requested. This happens before the top values below replace NewConnection and
            // NewMakeUpLoss, so it uses the whole-tube entries.
            if (isRethreading && !Tube.IsSubAssembly)
            {
                UpdateInfoIntoDatasetTube();
            }

            // For subassemblies the top connection and top make-up loss are sent in the
            // single-value slots of the request; an empty top value leaves the previous
            // NewConnection or NewMakeUpLoss in place.
            if (!string.IsNullOrEmpty(ConnectionTop.Description))
            {
                NewConnection = ConnectionTop;
            }
            if (!string.IsNullOrEmpty(MakeUpLossTop))
            {
                NewMakeUpLoss = MakeUpLossTop;
            }

            var MULValue = string.Empty;
            var MULValueBottom = string.Empty;

            // Converts the make-up loss from the "MakeUpLoss" code field's unit into system units.
            // The bottom value below uses the "MakeUpLoss2" field the same way; both are formatted
            // with the invariant culture.
            if ((!string.IsNullOrEmpty(NewMakeUpLoss)))
            {
                var MULCodeField = Tube.Code.GetCodefieldByAlias("MakeUpLoss");

                MULValue = UnitsSystems.Instance.ConvertToSystemUnits(
                    double.Parse(NewMakeUpLoss, System.Globalization.CultureInfo.InvariantCulture), 
                    MULCodeField.GetUnit().Id, 
                    MULCodeField.GetUnitsSystemToUse()).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            if ((!string.IsNullOrEmpty(MakeUpLossBottom)))
            {
                var MULCodeField = Tube.Code.GetCodefieldByAlias("MakeUpLoss2");

                MULValueBottom = UnitsSystems.Instance.ConvertToSystemUnits(
                    double.Parse(MakeUpLossBottom, System.Globalization.CultureInfo.InvariantCulture),
                    MULCodeField.GetUnit().Id,
                    MULCodeField.GetUnitsSystemToUse()).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            newLength = newLength.Replace(".", "").PadLeft(5, '0');
            // The request carries catalog Codes, not Descriptions, and the empty CatalogItem
            // defaults send empty codes for sides that were not chosen.
            await WSClient.EventUpdate_Azure(newLength, Tube.Id, isRethreading, NewConnection.Code, ConnectionBottom.Code, ConfigurationEndTop.Code, ConfigurationEndBottom.Code, MULValue.ToString (), MULValueBottom.ToString (), "", "", "", "", location.Latitude.ToString (System.Globalization.CultureInfo.InvariantCulture), location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture), async (success) =>
            {
                PipesDataModel responseBody = JsonConvert.DeserializeObject<PipesDataModel>(success);

                if (responseBody.statusCode != 200)
                {
                    string errorMessage = null;

                    if (responseBody.errors != null && responseBody.errors.Count > 0 && !string.IsNullOrWhiteSpace(responseBody.errors[0]?.errorDescription))
                    {
                        errorMessage = responseBody.errors[0].errorDescription;
                    }
                    else if (!string.IsNullOrWhiteSpace(responseBody.message))
                    {
                        errorMessage = responseBody.message;
                    }
                    else
                    {
                        errorMessage = "Unknown error";
                    }

                    await _dialogService.ShowServiceError("Request Error - Process Failed", "An error has occurred in the process", errorMessage);
                    taskSource.TrySetResult(false);
                }
                else
                {
                    Tube.HasCorrectedLength = true;
                    await TallyPageViewModel.Tally.FillTubesWithCloudData_Azure(new List<Tube>() { Tube }, true);
                    await TallyPageViewModel.Tally.UpdateTube(Tube);
                    // Only a successful response records the rethreading flag that
                    // SaveAndClosePopUp later reports as "ReloadConnection".
                    Rethreading_modified = isRethreading;
                    taskSource.TrySetResult(true);
                }
            }, async (error) =>
            {
                IsBusy = false;
                await _dialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                taskSource.TrySetResult(false);
            });

            return await taskSource.Task;
        }

        /// <summary>
        /// Writes the new connection and make-up loss into the tube's code fields and resets
        /// OptMakeUpTorque to "0" when that field exists. It then rewrites the dataset string one
        /// field at a time, each call taking the previous result. The result goes to
        /// Tube.Code.ChangedDataset, while Tube.Dataset itself is not reassigned.
        /// </summary>
        private void UpdateInfoIntoDatasetTube()
        {
            if (!string.IsNullOrEmpty(NewConnection.Description))
            {
                Tube.Code.Connection.SetData(NewConnection.Code.ToString());
            }
            if (Tube.Code.OptMakeUpTorque != null)
            {
                Tube.Code.OptMakeUpTorque.SetData("0");
            }
            if (!string.IsNullOrEmpty(NewMakeUpLoss))
            {
                Tube.Code.MakeUpLoss.SetData(PrepareNewMakeUpLoss(NewMakeUpLoss));
            }

            string ChangedDataset = Tube.Dataset;
            ChangedDataset = DataSetParser.Instance.ModifiedCloudFieldsInDataSet(Tube.ConnectionInDataset, Tube.Code.Connection, ChangedDataset);
            if (Tube.Code.OptMakeUpTorque != null)
            {
                ChangedDataset = DataSetParser.Instance.ModifiedCloudFieldsInDataSet(Tube.OptMakeUpTorqueInDataset, Tube.Code.OptMakeUpTorque, ChangedDataset);
            }
            ChangedDataset = DataSetParser.Instance.ModifiedCloudFieldsInDataSet(Tube.MakeUpLossInDataset, Tube.Code.MakeUpLoss, ChangedDataset);
            Tube.Code.ChangedDataset = ChangedDataset;
        }

        /// <summary>
        /// In units system 2, unless MIX_UNITS_SYSTEM is "True", the value is multiplied by 25.4
        /// and rounded to a whole number, so "2" gives 50.8 and then "51"; in every other case the
        /// text is returned unchanged.
        /// </summary>
        private string PrepareNewMakeUpLoss(string value)
        {
            var mul = value;
            if (UnitsSystems.Instance.Current.Id == 2 && Settings.GetString("MIX_UNITS_SYSTEM") != "True")
            {
                mul = Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) * 25.4)).ToString();
            }

            return mul;
        }

        /// <summary>
        /// Opens the single-connection picker with the catalog as a Code to Description dictionary,
        /// serialized to JSON. ToDictionary throws if the catalog holds two items with the same
        /// Code.
        /// </summary>
        private async Task SearchConnections()
        {
            var items = Catalogs.GetItems(connection_table).ToDictionary(k => k.Code, v => v.Description);

            var navigationParams = new NavigationParameters();
            navigationParams.Add("ItemsList", JsonConvert.SerializeObject(items));
            navigationParams.Add("RequestCode", SELECT_CONNECTION_REQUEST_CODE);
            // Passing the typed length lets Initialize restore it through "NewLength" when the
            // picker returns.
            if (!string.IsNullOrEmpty(ManualOverallLengthValue))
            {
                navigationParams.Add("NewLength", ManualOverallLengthValue);
            }

            await Task.Delay(100);
            await _navigationService.NavigateAsync("GenericListPage", navigationParams);
        }

        private async Task SearchConnectionPopUp(string operation)
        {
            // "ConnectionTop" selects code 17 and its title; any other operation string, not just
            // "ConnectionBottom", selects the bottom code 18.
            var requestCodeValue = (operation == "ConnectionTop") ? SELECT_CONNECTION_TOP_REQUEST_CODE : SELECT_CONNECTION_BOTTOM_REQUEST_CODE;
            var titleValue = (operation == "ConnectionTop") ? Localization.LabelConnectionTop : Localization.LabelConnectionBottom;

            var items = Catalogs.GetItems(connection_table).ToDictionary(k => k.Code, v => v.Description);

            var navigationParams = new NavigationParameters();
            navigationParams.Add("ItemsList", JsonConvert.SerializeObject(items));
            navigationParams.Add("RequestCode", requestCodeValue);            
            navigationParams.Add("TitleModal", titleValue);            
            navigationParams.Add("HasSerchBar", true);

            await Task.Delay(100);
            await _navigationService.NavigateAsync("GenericList2Page", navigationParams);
        }

        private async Task SearchConfigurationEnd(string operation)
        {
            var requestCodeValue = (operation == "ConfigurationEndTop") ? SELECT_CONFIGURATION_END_TOP_REQUEST_CODE : SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE;
            var titleValue = (operation == "ConfigurationEndTop") ? Localization.LabelConfigurationEndTop : Localization.LabelConfigurationEndBottom;

            // Only catalog entries described as "PIN" or "BOX" are offered, which are the two
            // values OnNavigatedTo and ValidationsComplete distinguish.
            var items = Catalogs.GetItems(configuration_end_table).Where(c => c.Description.Equals("PIN") || c.Description.Equals("BOX")).ToDictionary(k => k.Code, v => v.Description);

            var navigationParams = new NavigationParameters();
            navigationParams.Add("ItemsList", JsonConvert.SerializeObject(items));
            navigationParams.Add("RequestCode", requestCodeValue);                        
            navigationParams.Add("TitleModal", titleValue);

            await Task.Delay(100);
            await _navigationService.NavigateAsync("GenericList2Page", navigationParams);
        }

        private async Task ShowResultMessage(bool result, string message)
        {
            if (result)
            {
                await _dialogService.ShowOkDialogAsync(Localization.TitleConfirmation, message);
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(Localization.TitleError, message);
            }
        }

        /// <summary>
        /// Async void, so callers such as ValidationsComplete return before the dialog is
        /// dismissed.
        /// </summary>
        private async void ShowFieldMessage(string message)
        {
            await _dialogService.ShowOkDialogAsync(Localization.TitleAttention, message);
        }

        /// <summary>
        /// Reads the make-up loss field of the Tube property rather than the argument; Initialize
        /// passes Tube itself, so both are the same. A missing "MakeUpLoss" field falls to the
        /// millimetre label and a maximum length of 3.
        /// </summary>
        private void SetUnitFormatlToOvLength(Tube tube)
        {
            if (Tube.Code.GetCodefieldByAlias("MakeUpLoss")?.GetUnitsSystemToUse().Id == 2)
            {
                MakeUpLossLabel = Localization.LabelMakeUpLoss + "(" + Localization.LabelInches + ")";
                MULMaxLength = 2;
            }
            else
            {
                MakeUpLossLabel = Localization.LabelMakeUpLoss + "(" + Localization.LabelMilimeters + ")";
                MULMaxLength = 3;
            }
            var overallLengthField = tube.GetLengthHeaderCodefield(true);
            // An empty header is shown when the tube has no length header code field.
            HeaderOverall_Lenght = overallLengthField == null ? "" : overallLengthField.GetFormattedHeaderName();
        }

        /// <summary>
        /// Print Pipe
        /// </summary>
        async Task PrintTube()
        {
            // Publishes "PrintTube" with the current tube and keeps the busy indicator for a fixed
            // 7.6 seconds, whenever printing ends. It then restores the saving text that
            // InitializeComponenets set.
            ActivityIndicatiorMessage = Localization.LabelWait;
            IsBusy = true;
            Xamarin.Forms.MessagingCenter.Send(this, "PrintTube",Tube);
            await Task.Delay(7600);
            IsBusy = false;
            ActivityIndicatiorMessage = Localization.LabelSaveing;
        }

        #endregion
    }
}
