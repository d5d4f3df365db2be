/*
 * Serves as the shared base for the app's Prism view models. It holds bindable UI state such as
 * busy, status, side bar and material reference text, exposes handlers that pages assign to run
 * device actions, and ties Prism navigation callbacks to the messaging center. Scanned text goes
 * through ProccessSingleTube, which parses it into Tube objects and fills them with cloud data.
 * BuildMaterialReference then stores the first tube in the static TallyPageViewModel.ReferenceTube
 * and shows its reference in MatReferenceDisplay. ValidateAttributesSAP and the Generate methods
 * compare or format tube attributes, converting between millimetres and inches by the current unit
 * and decimal-separator settings, and UpdateProperties raises change notifications in bulk through
 * reflection on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Prism.Mvvm;
using Prism.Navigation;
using System.Reflection;
using RedCorners.Forms;
using RedCorners.Models;
using PipeTracer.Helpers;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.BaptizerSAP;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Plugin.DeviceInfo;
using Plugin.SimpleAudioPlayer;
using PipeTracer.Interfaces;
using PipeTracerShared.Services;
using PipeTracer.Globalization;
using Device = Xamarin.Forms.Device;
using PipeTracer.Helpers.Firebase;
using Firebase.Storage;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// Implements Prism's initialize and navigation callbacks with empty or minimal virtual bodies,
    /// so a derived view model overrides only the hooks it needs.
    /// </summary>
    public class ViewModelBase : Prism.Mvvm.BindableBase, IInitialize, INavigationAware, INavigatedAware
    {
        #region Events

        /// <summary>
        /// OnLog is a real event, raised only by Log. The members after it are plain public
        /// delegate fields, so a page can both assign and invoke them; the view model calls them
        /// with ?.Invoke, so an unassigned one is skipped, as DisableNearestConfig does with
        /// UpdateTransponderConfiguration.
        /// </summary>
        public event EventHandler<string> OnLog;
        public EventHandler OnKeyPressDown;
        public EventHandler OpenNeoReader;
        public EventHandler ConnectAlrinorDisto;
        public EventHandler<string> AlrinorConnectDevice;
        public EventHandler<AlrinorListener> ChangeAlrinorListenerContext;
        public EventHandler AlrinorUnsuscribeForEvents;
        public EventHandler AlrinorSuscribeForEvents;
        public EventHandler GetAlrinorConnectionState;
        public EventHandler ParingZebraScanner;
        public EventHandler SuscribeZebraScannerEvents;
        public EventHandler UnSuscribeZebraScannerEvents;
        public EventHandler ZebraScannerRefreshConnectionStateIcon;
        public EventHandler<string> ConnectCynenia;
        public EventHandler ConfigureCynenia;
        public EventHandler CyneniaSuscribeForEvents;
        public EventHandler CyneniaUnSuscribeForEvents;
        public EventHandler CyneniaDisconnect;
        public EventHandler CyneniaReadRFID;
        public EventHandler CyneniaScann;
        public EventHandler WriteWithCynenia;
        public EventHandler<CyneniaAction> ExecCYNENIACommand;
        public EventHandler<CyneniaAction> ExecCYNENIATubeDetailCommand;
        public EventHandler GetCyneniaPresets;
        public EventHandler<string> SetCyneniaPreset;
        public EventHandler UpdateTransponderConfiguration;
        public EventHandler OpenWellView;
        public EventHandler EnableAsReader;
        public EventHandler DisableAsReader;
        public EventHandler AsReaderReadBarCode;
        public EventHandler AsReaderReadRfid;
        #endregion

        #region Properties

        /// <summary>
        /// Starts as an empty dictionary, so Commands is non-null unless a caller assigns null
        /// through the setter.
        /// </summary>
        private Dictionary<string, Xamarin.Forms.Command> _commands = new Dictionary<string, Xamarin.Forms.Command>();
        public Dictionary<string, Xamarin.Forms.Command> Commands
        {
            get => _commands;
            set
            {
                // Equals on two dictionaries compares references, so assigning the same instance
                // raises nothing, while a new dictionary with identical contents still raises a
                // change.
                if (Equals(Commands, value))
                    return;
                _commands = value;
                OnPropertyChanged(nameof(Commands));
            }
        }

        private AlrinorStates _alrinorState;
        public AlrinorStates AlrinorState
        {
            get => _alrinorState;
            set
            {
                if (_alrinorState == value)
                    return;
                _alrinorState = value;
                OnPropertyChanged(nameof(AlrinorState));
            }
        }

        private INavigationService _navigationService;
        public INavigationService NavigationService
        {
            get => _navigationService;
            // Private setter: only the constructor assigns the navigation service.
            private set
            {
                if (Equals(_navigationService, value))
                    return;
                _navigationService = value;
                OnPropertyChanged(nameof(NavigationService));
            }
        }

        /// <summary>
        /// Its Name is sent with every read-error event in ProccessSingleTube; a null selection is
        /// allowed and sends a null name.
        /// </summary>
        private PipeTracerShared.Model.Device _scanMethodSelected;
        public PipeTracerShared.Model.Device ScanMethodSelected
        {
            get => _scanMethodSelected;
            set
            {
                if (Equals(_scanMethodSelected, value))
                    return;
                _scanMethodSelected = value;
                OnPropertyChanged(nameof(ScanMethodSelected));
            }
        }

        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                // The early return is needed because this class's SetProperty raises a
                // notification unconditionally.
                if (string.Equals(_title, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref _title, value);
            }
        }

        /// <summary>
        /// May be null; SetThemeApp calls it with ?. and skips applying a theme in that case.
        /// </summary>
        protected readonly IStyleManager StyleManager;
        
        private string _activityIndicatiorMessage;
        public string ActivityIndicatiorMessage
        {
            get => _activityIndicatiorMessage;
            set
            {
                if (string.Equals(_activityIndicatiorMessage, value, StringComparison.Ordinal)) return;
                _activityIndicatiorMessage = value;
                OnPropertyChanged(nameof(ActivityIndicatiorMessage));
            }
        }
        
        /// <summary>
        /// Read once, when the instance is created.
        /// </summary>
        protected string DeviceId = CrossDeviceInfo.Current.Id;

        private bool _canNavigate = true;

        /// <summary>
        /// Holds the raw scanned text after BuildMaterialReference parses it, and is reset to empty
        /// when no reference can be built from that tube.
        /// </summary>
        protected string CodeRead = string.Empty;

        private bool _isModal = true;

        /// <summary>
        /// True until Status first becomes Finished; ResetFirstTime sets it back.
        /// </summary>
        private bool _isFirstTime = true;

        /// <summary>
        /// Static, so one value is shared by every view model instance.
        /// </summary>
        public static string _filePath = "";
        #endregion

        /// <summary>
        /// Static flag shared by every view model instance.
        /// </summary>
        public static bool SuccessfullyConnected = false;

        #region Location Properties
        protected Location _location = null;
        /// <summary>
        /// Both coordinates fall back to 0.0 while _location is null, so tubes created without a
        /// known location carry 0,0.
        /// </summary>
        public double Latitude => _location != null ? _location.Latitude : 0.0;
        public double Longitude => _location != null ? _location.Longitude : 0.0;
        /// <summary>
        /// Reads only the last known location; no new fix is requested. An exception is logged
        /// under the given caller name and leaves the previous _location in place, which may still
        /// be null.
        /// </summary>
        protected async Task RequestLocationPermisions(string method)
        {
            try
            {
                _location = await Geolocation.GetLastKnownLocationAsync();
            }
            catch (Exception e)
            {
                Logger.Info(method, e.Message);
            }
        }
        #endregion

        public ViewModelBase(INavigationService navigationService, IStyleManager styleManager)
        {
            // The private setter raises NavigationService's change notification here as well.
            NavigationService = navigationService;

            StyleManager = styleManager;

            // Runs on every construction, so each new view model reapplies the stored theme.
            SetThemeApp();
        }

        private void SetThemeApp()
        {
            // With no "ThemeSelected" key the theme is left as is; any stored value other than the
            // Light name selects Dark.
            if (((App)Xamarin.Forms.Application.Current).Properties.ContainsKey("ThemeSelected"))
            {
                var themeSelected = ((App)Xamarin.Forms.Application.Current).Properties["ThemeSelected"].Equals(App.Theme.Light.ToString()) ? App.Theme.Light : App.Theme.Dark;
                StyleManager?.SetAppTheme(themeSelected);
            }
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (_isBusy == value)
                    return;
                // The field is assigned before SetProperty, then IsIdle is raised followed by
                // IsBusy (once inside SetProperty and once explicitly), so bindings to either flag
                // refresh.
                _isBusy = value;
                OnPropertyChanged(nameof(IsIdle));
                SetProperty(ref _isBusy, value);
                RaisePropertyChanged(nameof(IsBusy));
            }
        }

        public bool CanNavigate
        {
            get => _canNavigate;
            set
            {
                if (_canNavigate == value)
                    return;
                _canNavigate = value;
                RaisePropertyChanged(nameof(CanNavigate));
            }
        }

        /// <summary>
        /// A call made while IsBusy is already true returns at once without running method; calls
        /// are not queued.
        /// </summary>
        public async Task Execute(Func<Task> method)
        {
            if (!IsBusy)
            {
                IsBusy = true;
                try
                {
                    // The delay runs with IsBusy already true, so each accepted call takes at
                    // least half a second before the work starts.
                    await Task.Delay(500);
                    // After ConfigureAwait(false) the rest of this method, including resetting
                    // IsBusy, may continue off the UI thread.
                    await method.Invoke().ConfigureAwait(false);
                }
                finally
                {
                    // Runs even when method throws; the exception still reaches the caller.
                    IsBusy = false;
                }
            }
        }

        public virtual void Initialize(INavigationParameters parameters)
        {
        }

        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Drops the side-bar subscription so a page that is no longer shown stops reacting to
            // "CloseSideBar".
            MessagingCenter.Instance.Unsubscribe<Xamarin.Forms.Application>(this, "CloseSideBar");
        }

        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {
            // Unsubscribing first keeps a view model that is navigated to again from holding two
            // handlers for the same message.
            MessagingCenter.Instance.Unsubscribe<Xamarin.Forms.Application>(this, "CloseSideBar");

            // A "CloseSideBar" message sent by the Application closes the side bar through
            // HideSideBarCommand.
            MessagingCenter.Instance.Subscribe<Xamarin.Forms.Application>(this, "CloseSideBar", (sender) =>
            {
                HideSideBarCommand.Execute(null);
            });

            // App.DoBack is true only while the side bar is closed, the same rule the
            // IsSideBarOpen setter keeps.
            App.DoBack = !IsSideBarOpen;
        }

        public virtual void GetResultData(int requestCode, int resultCode, string data)
        {

        }

        #region Methods Protected

        /// <summary>
        /// Without refTube the text is parsed with versionFlag false and the first resulting tube
        /// becomes the reference; with refTube that tube is used and CodeRead is not changed.
        /// Either way the result goes into the static TallyPageViewModel.ReferenceTube shared
        /// across view models.
        /// </summary>
        protected async Task BuildMaterialReference(IDialogService _dialogService, string data, Tube refTube = null)
        {
            if (refTube == null)
            {
                var tube = await ProccessSingleTube(data, false);
                CodeRead = data;
                TallyPageViewModel.ReferenceTube = tube;
            }
            else
            {
                TallyPageViewModel.ReferenceTube = refTube;
            }

            // A sub-assembly is accepted even when CanBuildMaterialReference is false; any other
            // tube must pass that check.
            if (!TallyPageViewModel.ReferenceTube.CanBuildMaterialReference() && !TallyPageViewModel.ReferenceTube.IsSubAssembly)
            {
                // A short pause before the dialog is shown.
                await Task.Delay(100);
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_not_found_info_dm);
                // Clears both the shared reference tube and the displayed text, then forgets the
                // scanned code.
                ClearMaterialReference();
                CodeRead = string.Empty;
            }
            else
            {
                // The tube builds its header from itself, after which its MaterialReference text
                // is shown.
                TallyPageViewModel.ReferenceTube.SetMaterialReferenceHeader(TallyPageViewModel.ReferenceTube);
                MatReferenceDisplay = TallyPageViewModel.ReferenceTube?.MaterialReference;
            }
        }

        /// <summary>
        /// Returns true only when all six values are non-empty. Family and Process are looked up by
        /// AttributeDesc, the others by AttributeId, and the mass-density id depends on the family:
        /// "X-OVER" uses "EW", anything else, including a missing family, uses "WE".
        /// </summary>
        public bool IsInfoSapValid(List<ProductAttribute> attributes)
        {
            string family = attributes.FirstOrDefault(a => a.AttributeDesc == "Family")?.CommercialCode;
            string atributeKpm = family != "X-OVER" ? "WE" : "EW";
            string dm = attributes.FirstOrDefault(a => a.AttributeId == "DM")?.CommercialCode;
            string kPM = attributes.FirstOrDefault(a => a.AttributeId == atributeKpm)?.CommercialCode;
            string grade = attributes.FirstOrDefault(a => a.AttributeId == "GRADE")?.CommercialCode;
            string processmanufacture = attributes.FirstOrDefault(a => a.AttributeDesc == "Process")?.CommercialCode;
            string end = attributes.FirstOrDefault(a => a.AttributeId == "END")?.CommercialCode;

            if (string.IsNullOrEmpty(family)
                || string.IsNullOrEmpty(dm)
                || string.IsNullOrEmpty(kPM)
                || string.IsNullOrEmpty(grade)
                || string.IsNullOrEmpty(processmanufacture)
                || string.IsNullOrEmpty(end))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the literal "OK" when every checked attribute matches; otherwise returns a
        /// message text. The early exits, in order, are a sub-assembly tube, an empty or null SAP
        /// list, and a tube code lacking one of the checked aliases.
        /// </summary>
        public string ValidateAttributesSAP(Tube referenceTube, List<DynamicField> attributes)
        {
            string Out = string.Empty;
            string NoMatchTitles = string.Empty;
            if (referenceTube.IsSubAssembly)
            {
                return "A Sub-Assembly cannot be added to this type of tally";
            }

            if (attributes == null || !attributes.Any())
            {
                return "Error getting attributes from SAP";
            }

            // Each alias here must also exist among the tube code's fields, or the method stops
            // with the tube-attributes error.
            List<string> attributesForValidate = new List<string>
            {
                "ProductType", //Tipo Tubo
                "OverallDiameter", //DM
                "MassDensity", //kPM
                "SteelGrade", //Grade
                "Connection", //End
                "ProcessofManufacture" //Proceso
            };

            //If some attribute is not in the qrcode (name has to fit with codefields alias)
            if (!attributesForValidate.All(a => referenceTube.Code.Fields.FirstOrDefault(f => f.Alias == a) != null))
            {
                return "Error getting attributes from the tube";
            }

            //Skip "Connection" validation when the type is tallys_marking and the operation type is RepairAndRethreading
            bool skipConnectionValidation = TallyPageViewModel.Tally.Type == "tallys_marking"
                                            && ((TallyMarking)TallyPageViewModel.Tally).OperationType == BaptizerOperationType.RepairAndRethreading;


            // Checks each alias in list order; a mismatch adds that field's name to the message,
            // and the continue statements skip an alias without recording anything.
            foreach (var attribute in attributesForValidate)
            {
                var tubeAttribute = referenceTube.Code.GetCodefieldByAlias(attribute);
                string valueTube = string.Empty;
                // The tube field's Name is what appears in the mismatch message.
                var sapAttribute = tubeAttribute?.Name;
                // SAP values are matched to the alias ignoring case; an alias SAP didn't return
                // gives null.
                var attributeValue = attributes.FirstOrDefault(a => a.Alias.Equals(attribute, StringComparison.OrdinalIgnoreCase))?.Value;
                bool notMatch = false;

                switch (attribute)
                {
                    // Diameter and mass density match within plus or minus 1, inclusive: tube
                    // 177.8 against SAP 177.0 lies in [176.0, 178.0] and matches, while 179.0
                    // doesn't. TryParse leaves 0 for a value that can't be parsed, so such a value
                    // compares as 0.
                    case "OverallDiameter":
                    case "MassDensity":
                        valueTube = tubeAttribute?.DblData != null ? tubeAttribute.DblData.ToString() : null;
                        double dValueTube;
                        Double.TryParse(valueTube, out dValueTube);
                        double dvalueAttribute;
                        Double.TryParse(attributeValue, out dvalueAttribute);
                        notMatch = !(dValueTube >= (dvalueAttribute - 1) && dValueTube <= (dvalueAttribute + 1));

                        break;
                    case "Connection":
                        // For a repair-and-rethreading marking tally the connection is never
                        // compared.
                        if (skipConnectionValidation) continue;
                        // Leading zeros are stripped before the exact comparison, so tube "012"
                        // matches SAP "12".
                        valueTube = tubeAttribute != null ? tubeAttribute.OriginalData.TrimStart('0') : null;
                        notMatch = valueTube != attributeValue;
                        break;
                    case "ProcessofManufacture":
                        // No comparison when SAP has no value or "0", or when the tube's value is
                        // "0".
                        if (attributeValue == "0" || attributeValue == null) continue;
                        valueTube = tubeAttribute?.OriginalData;
                        if (valueTube == "0") continue;
                        // Tube codes are mapped to SAP's: "4" becomes "1", "5" and "6" become "2",
                        // anything else is compared unchanged; tube "5" against SAP "2" therefore
                        // matches.
                        valueTube = tubeAttribute?.OriginalData == "4"
                            ? "1"
                            : tubeAttribute?.OriginalData == "5" || tubeAttribute?.OriginalData == "6"
                                ? "2"
                                : tubeAttribute?.OriginalData;
                        notMatch = valueTube != attributeValue;
                        break;
                    default:
                        // ProductType and SteelGrade: leading zeros stripped, then exact,
                        // case-sensitive comparison.
                        valueTube = tubeAttribute != null ? tubeAttribute.OriginalData.TrimStart('0') : null;
                        notMatch = valueTube != attributeValue;
                        break;
                }

                if (notMatch)
                {
                    // Each mismatch is appended as a quoted name followed by ", ".
                    NoMatchTitles += "\"" + sapAttribute + "\", ";
                }
            }
            if (string.IsNullOrEmpty(NoMatchTitles))
            {
                Out = "OK";
            }
            else
            {
                // The trailing ", " is trimmed, so two mismatches read "A", "B" inside the
                // formatted message with the tube Id.
                Out = string.Format(LenguageResource.LabelMaterialReferenceNotMatch,
                    referenceTube.Id, NoMatchTitles.TrimEnd(',', ' '));
            }
            return Out;
        }

        /// <summary>
        /// Clears the static reference tube, so every view model that reads
        /// TallyPageViewModel.ReferenceTube sees it gone.
        /// </summary>
        public void ClearMaterialReference()
        {
            TallyPageViewModel.ReferenceTube = null;
            MatReferenceDisplay = string.Empty;
        }

        /// <summary>
        /// The parser may split the text into several codes; each becomes a Tube with the same
        /// timestamp and coordinates, and all are filled with cloud data, but only the first is
        /// returned. Version and invalid-code errors are logged and rethrown; any other error is
        /// logged and swallowed, returning the first tube created so far, or null if none was.
        /// </summary>
        protected async Task<Tube> ProccessSingleTube(string data, bool versionFlag = true)
        {
            List<Tube> tubes = new List<Tube>();
            try
            {
                string[] codes = DataSetParser.Instance.Parse(data);
                Tube tube = null;
                DateTime currentDate = DateTime.Now;

                // The location is read before the tubes are built, so all of them take the same
                // coordinates.
                await RequestLocationPermisions(nameof(ProccessSingleTube));

                codes.ToList().ForEach(code =>
                {
                    // tube is overwritten on each code; the list keeps every instance.
                    tube = new Tube(TallyPageViewModel.Tally?.Id, code, currentDate, Latitude, Longitude, -1);
                    tube.CreateCode();
                    tubes.Add(tube);
                });

                // Creates an empty tally when none exists, so the cloud lookup has an instance to
                // run on.
                if(TallyPageViewModel.Tally == null) {
                    TallyPageViewModel.Tally = new Tally();
                }
                
                await TallyPageViewModel.Tally.FillTubesWithCloudData_Azure(tubes, versionFlag);
            }
            catch (InvalidVersionException iv)
            {
                // The first tube's UniqueRefCode is sent when one was built, otherwise null.
                PipeTracerShared.Services.FirebaseLogger.SendReadErrorEvent(data, iv.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", iv.Message);
                throw;
            }
            catch (InvalidCodeException ice)
            {
                PipeTracerShared.Services.FirebaseLogger.SendReadErrorEvent(data, ice.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", ice.Message);
                throw;
            }
            catch (IgnoreCodeException ici)
            {
                PipeTracerShared.Services.FirebaseLogger.SendReadErrorEvent(data, ici.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", ici.Message);
            }
            catch (Exception e)
            {
                PipeTracerShared.Services.FirebaseLogger.SendReadErrorEvent(data, e.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", e.Message);
            }

            return tubes.FirstOrDefault();
        }

        /// <summary>
        /// Plays the embedded "beep-ok.mp3", or "beep-error.mp3" when isError is true, on a
        /// thread-pool task and vibrates for one second in both cases. The resource name is built
        /// from the namespace, for example "PipeTracer.Resources.Audios.beep-ok.mp3".
        /// </summary>
        protected async Task PlayOkSound(bool isError = false)
        {
            try
            {
                await Task.Run(() =>
                {
                    var assembly = typeof(App).GetTypeInfo().Assembly;

                    string beep = isError ? "beep-error.mp3" : "beep-ok.mp3";
                    Stream audioStream = assembly.GetManifestResourceStream($"{nameof(PipeTracer)}.Resources.Audios.{beep}");
                    var player = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
                    // Each call creates its own player, which disposes itself when playback ends.
                    player.PlaybackEnded += (s, e) => player.Dispose();
                    player.Load(audioStream);
                    player.Play();
                    audioStream.Close();
                    Vibration.Vibrate(TimeSpan.FromSeconds(1));
                });
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// async void, so callers can't await it and an exception thrown inside is not returned to
        /// them.
        /// </summary>
        protected async void PlayErrorSound()
        {
            await PlayOkSound(true);
        }

        private string _materialReference;
        /// <summary>
        /// Bound text of the current material reference; BuildMaterialReference sets it and
        /// ClearMaterialReference empties it.
        /// </summary>
        public string MatReferenceDisplay
        {
            get => _materialReference;
            set
            {
                if (string.Equals(_materialReference, value, StringComparison.Ordinal))
                    return;
                _materialReference = value;
                OnPropertyChanged(nameof(MatReferenceDisplay));
            }
        }

        public virtual bool IsModal
        {
            get => _isModal;
            set
            {
                if (_isModal == value)
                    return;
                _isModal = value;
                // Raising GoBackCommand makes bindings fetch a new command instance from the
                // getter.
                OnPropertyChanged(nameof(GoBackCommand));
                OnPropertyChanged(nameof(IsModal));
            }
        }

        private bool _isSideBarOpen;
        public virtual bool IsSideBarOpen
        {
            get => _isSideBarOpen;
            set
            {
                if (_isSideBarOpen == value)
                    return;
                _isSideBarOpen = value;
                OnPropertyChanged(nameof(ShowSideBarCommand));
                OnPropertyChanged(nameof(IsSideBarOpen));
                // App.DoBack is kept as the inverse of the side-bar state, then UpdateProperties
                // refreshes every property without ManualUpdate.
                App.DoBack = !value;
                UpdateProperties();
            }
        }

        /// <summary>
        /// Public fields, so assigning them raises no change notification.
        /// </summary>
        public Tally.Totals Totals;

        public bool IsMainTallyContext;

        /// <summary>
        /// Returns the negation of the given state.
        /// </summary>
        private bool Respond(bool state)
        {
            return !state;
        }

        /// <summary>
        /// Toggles the side bar rather than only opening it; each read of the property creates a
        /// new Command.
        /// </summary>
        public virtual Xamarin.Forms.Command ShowSideBarCommand => new Xamarin.Forms.Command(() =>
        {
            IsSideBarOpen = Respond(_isSideBarOpen);
        });

        public virtual Xamarin.Forms.Command HideSideBarCommand => new Xamarin.Forms.Command(() =>
        {
            IsSideBarOpen = false;
        });

        #endregion

        #region Flags

        /// <summary>
        /// ManualUpdate flags are left out of an unforced UpdateProperties; the Status setter
        /// raises four of them directly when the status changes.
        /// </summary>
        [ManualUpdate]
        public bool IsFailed => Status == TaskStatuses.Error;

        [ManualUpdate]
        public bool IsFinished => Status == TaskStatuses.Finished;

        [ManualUpdate]
        public bool IsFirstTime => _isFirstTime;

        [ManualUpdate]
        public bool IsIdle => !IsBusy;

        [ManualUpdate]
        public bool IsNotFailed => !IsFailed;

        [ManualUpdate]
        public bool IsNotFinished => !IsFinished;

        private TaskStatuses _status;
        public TaskStatuses Status
        {
            get => _status;
            set
            {
                // A status equal to the current one raises nothing and skips the forced refresh.
                bool needsUpdate = _status != value;
                if (needsUpdate)
                {
                    _status = value;
                    OnPropertyChanged(nameof(IsFailed));
                    OnPropertyChanged(nameof(IsNotFailed));
                    OnPropertyChanged(nameof(IsFinished));
                    OnPropertyChanged(nameof(IsNotFinished));
                    OnPropertyChanged(nameof(Status));
                }

                // Checked even when the value didn't change, so setting Finished again still
                // clears the first-time flag.
                if (_status == TaskStatuses.Finished)
                    _isFirstTime = false;

                if (needsUpdate)
                    UpdateProperties(true);
            }
        }

        /// <summary>
        /// The unforced refresh raises only properties without ManualUpdate, so IsFirstTime itself
        /// is not among them.
        /// </summary>
        public void ResetFirstTime()
        {
            _isFirstTime = true;
            UpdateProperties();
        }

        #endregion

        #region Methods

        public virtual void Refresh()
        {

        }

        /// <summary>
        /// The method name defaults to the caller's, and a null message prints as "(null)":
        /// Log("x") called from Refresh raises "[Refresh] x".
        /// </summary>
        public void Log(string message = null, [CallerMemberName] string method = null)
        {
            OnLog?.Invoke(this, $"[{method}] {message ?? "(null)"}");
        }

        /// <summary>
        /// Assigns and raises with no equality check, so setters that must not raise on equal
        /// values test for a change first, as Title and LoadingText do.
        /// </summary>
        protected virtual void SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            storage = value;
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Runs later on the main thread and reflects over the runtime type's public properties,
        /// derived ones included. A property is raised when it has no ManualUpdate attribute, or
        /// when forceAll is true and that attribute's UpdateIfForced is set.
        /// </summary>
        public void UpdateProperties(bool forceAll = false)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var property in GetType().GetProperties())
                {
                    var attribute = property.GetCustomAttributes(typeof(ManualUpdate), true).FirstOrDefault() as ManualUpdate;
                    if (attribute == null || (forceAll && attribute.UpdateIfForced))
                        RaisePropertyChanged(property.Name);
                }
            });
        }

        /// <summary>
        /// The names are enumerated only when the main-thread callback runs, not at call time.
        /// </summary>
        public void UpdateProperties(IEnumerable<string> names)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var item in names)
                {
                    RaisePropertyChanged(item);
                }
            });
        }

        #endregion

        #region Commands

        /// <summary>
        /// Initial values of LoadingText and ErrorText.
        /// </summary>
        public const string DefaultLoadingText = "Loading...";
        public const string DefaultErrorText = "Something went wrong";

        private string _loadingText = DefaultLoadingText;
        public virtual string LoadingText
        {
            get => _loadingText;
            set
            {
                if (string.Equals(_loadingText, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref _loadingText, value);
            }
        }

        private string _errorText = DefaultErrorText;
        /// <summary>
        /// Excluded from an unforced UpdateProperties; its own setter raises its change.
        /// </summary>
        [ManualUpdate]
        public virtual string ErrorText
        {
            get => _errorText;
            set
            {
                if (string.Equals(_errorText, value, StringComparison.Ordinal))
                    return;
                _errorText = value;
                RaisePropertyChanged(nameof(ErrorText));
            }
        }

        /// <summary>
        /// Set by the first OnBack and cleared by OnStart, so a page is left at most once per
        /// start.
        /// </summary>
        protected bool backed;
        /// <summary>
        /// Each read creates a new command. Executing it sends OnBack wrapped in a QueueSuccess
        /// signal, so the back step runs when a receiver of that signal invokes the action.
        /// </summary>
        public virtual Xamarin.Forms.Command GoBackCommand => new Xamarin.Forms.Command(() =>
        {
            MessagingExtensions.Signal<Action>(Signals.QueueSuccess, () =>
            {
                OnBack();
            });
        });

        public virtual bool OnBack()
        {
            // A repeated back request returns true without signalling again.
            if (backed)
                return true;
            backed = true;
            return OnBackSuccessful();
        }

        public virtual bool OnBackSuccessful()
        {
            // A modal page signals Success, any other page Normal; the method always reports true.
            if (IsModal)
                MessagingExtensions.Signal(Signals.Success);
            else
                MessagingExtensions.Signal(Signals.Normal);
            return true;
        }

        public virtual void OnAppeared(ContentPage page)
        { }

        #endregion

        #region Lifecycle

        public virtual void OnStart()
        {
            // Clears the guard so the page can be left again after it restarts.
            backed = false;
        }

        public virtual void OnStop()
        { }

        public virtual void OnBind(BindableObject bindable)
        { }

        public virtual void OnUnbind(BindableObject bindable)
        { }

        #endregion

        #region Device Info
        /// <summary>
        /// Platform and idiom checks for bindings, evaluated on each read.
        /// </summary>
        public bool IsIOS => Device.RuntimePlatform == Device.iOS;

        public bool IsAndroid => Device.RuntimePlatform == Device.Android;

        public bool IsTablet => Device.Idiom == TargetIdiom.Tablet;

        public bool IsPhone => Device.Idiom == TargetIdiom.Phone;

        #endregion

        #region Methods

        /// <summary>
        /// async void: navigation errors are not returned to the caller.
        /// </summary>
        public async void RequestBluetoothAdres()
        {
            await NavigationService.NavigateAsync("BluetoothAddressRequestPage");
        }

        /// <summary>
        /// Send notification to NotificationBar - used in zebra
        /// </summary>
        public void ZebraScannerSetLocalNotification(string message, int largeIconId, int smallIconId)
        {
            // The interface is registered before each lookup. This method always passes
            // notification id 0.
            DependencyService.Register<PipeTracer.Interfaces.INotificationManager>();
            DependencyService.Get<PipeTracer.Interfaces.INotificationManager>().CreateNotification(LenguageResource.TitleZebraScanner, message, largeIconId, smallIconId, 0);
        }

        /// <summary>
        /// Send notification to NotificationBar - used in Alrinor
        /// </summary>
        public void AlrinorSetLocalNotifications(string message, int largeIconId, int smallIconId, int id)
        {
            // The id passed here is the one AlrinorHideNotifications needs to remove this
            // notification.
            DependencyService.Register<PipeTracer.Interfaces.INotificationManager>();
            DependencyService.Get<PipeTracer.Interfaces.INotificationManager>().CreateNotification(LenguageResource.TitleAlrinor, message, largeIconId, smallIconId, id);
        }

        public void AlrinorHideNotifications(int id)
        {
            DependencyService.Register<PipeTracer.Interfaces.INotificationManager>();
            DependencyService.Get<PipeTracer.Interfaces.INotificationManager>().Hide(id);
        }

        public virtual void UpdateManualLengthValue(string manualValue) { }

        public void DisableNearestConfig()
        {
            // Stores the text "False" for the setting, then asks the page's handler, when
            // assigned, to apply the new transponder configuration.
            Settings.Put("READ_MAX_RSSI_ONLY", false.ToString());
            UpdateTransponderConfiguration?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// English, Romanian and Portuguese share one manual and Spanish has its own; any other
        /// language leaves fileName empty. Online, the file name is the storage object's name;
        /// offline, it is the embedded resource suffix. IsBusy stays true until the finally block.
        /// </summary>
        public async Task OpenAppManual()
        {
            IsBusy = true;
            string fileName = string.Empty;

            switch (Application.Current.Properties["LenguageSelected"].ToString())
            {
                case "English":
                case "Romanian":
                case "Portuguese":
                    fileName = Connectivity.NetworkAccess == NetworkAccess.Internet ? "Manual_PipeTracer.pdf" : "Resources.files.Manual_PipeTracer.pdf";
                    break;
                case "Spanish":
                    fileName = Connectivity.NetworkAccess == NetworkAccess.Internet ? "Manual_PipeTracer_Es.pdf" : "Resources.files.Manual_PipeTracer_Es.pdf";
                    break;
            }

            try
            {
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // The download is attempted only when the manual folder exists or was created.
                    var appManualFolder = PipeTracerShared.Local.FileSystem.CreateDirectory(PipeTracerShared.Local.FileSystem.AppManualFolderPath);

                    if (appManualFolder)
                    {
                        FirebaseStorageHelper firebase = new FirebaseStorageHelper();
                        FirebaseMetaData metadata = await firebase.GetPdfFileMetadata(fileName);
                        // Metadata of the last downloaded manual, stored as JSON; null means none
                        // was saved.
                        var metadataLastFileDownload = SecureStorage.GetAsync("MetadataLastAppManualDownloaded").Result;
                        bool download = false;

                        if (metadataLastFileDownload != null)
                        {
                            var metadataLastFileDownloadJson = JsonConvert.DeserializeObject<FirebaseMetaData>(metadataLastFileDownload);

                            // Downloads only when the remote file is newer; otherwise the copy
                            // already on disk is taken as current.
                            if (metadata.Updated > metadataLastFileDownloadJson.Updated)
                            {
                                download = await DownloadAppManual(firebase, fileName);
                            }
                            else
                            {
                                download = true;
                            }
                        }
                        else
                        {
                            download = await DownloadAppManual(firebase, fileName);
                        }

                        // Metadata is saved only after success, so a failed download is retried on
                        // the next call.
                        if (download)
                        {
                            await SecureStorage.SetAsync("MetadataLastAppManualDownloaded", JsonConvert.SerializeObject(metadata));
                        }

                        if (download)
                        {
                            OpenFileRequest open = new OpenFileRequest();
                            // Opens the file from the manual folder by the same name it was stored
                            // under.
                            open.File = new ReadOnlyFile(Path.Combine(PipeTracerShared.Local.FileSystem.AppManualFolderPath, fileName));

                            await Launcher.OpenAsync(open);
                        }

                        firebase = null;
                        metadata = null;
                    }
                }
                else
                {
                    //Load from local assets folder
                    var assembly = typeof(AdvanceSettingsPageViewModel).GetTypeInfo().Assembly;
                    // Offline the embedded copy, for example
                    // "PipeTracer.Resources.files.Manual_PipeTracer.pdf", is copied into memory
                    // and saved and opened under a fixed name.
                    MemoryStream memoryStream = new MemoryStream();
                    using (Stream stream = assembly.GetManifestResourceStream($"{nameof(PipeTracer)}.{fileName}"))
                    {
                        stream.CopyTo(memoryStream);
                    }

                    await DependencyService.Get<IPDFSaveAndOpen>().SaveAndOpenFile("Pipe_Tracer_User_Manual.pdf", "application/pdf", memoryStream);
                }
                fileName = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Builds "dm unit - km# - grade - end - process". Grade and end use AttributeDesc while
        /// the other values use CommercialCode, and family is not required to be present. A null
        /// list or a missing value returns an empty string.
        /// </summary>
        public string GenerateMaterialReference(List<ProductAttribute> attributes)
        {
            if (attributes == null)
            {
                return "";
            }

            string family = attributes.FirstOrDefault(a => a.AttributeDesc == "Family")?.CommercialCode;
            string dm = attributes.FirstOrDefault(a => a.AttributeId == "DM")?.CommercialCode;
            string atributedm = family != "X-OVER" ? "WE" : "EW";
            string km = attributes.FirstOrDefault(a => a.AttributeId == atributedm)?.CommercialCode;
            string grade = attributes.FirstOrDefault(a => a.AttributeId == "GRADE")?.AttributeDesc;
            string turnon = attributes.FirstOrDefault(a => a.AttributeId == "END")?.AttributeDesc;
            string process = attributes.FirstOrDefault(a => a.AttributeDesc == "Process")?.CommercialCode;

            if (string.IsNullOrEmpty(dm)
                || string.IsNullOrEmpty(km)
                || string.IsNullOrEmpty(grade)
                || string.IsNullOrEmpty(turnon)
                || string.IsNullOrEmpty(process))
            {
                return "";
            }

            string unit = "mm";
            var culture = CultureInfo.GetCultureInfo("en-US");

            // With separator setting 1 the es-AR culture is used and dots become commas, so
            // "177.8" is parsed as "177,8".
            if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
            {
                culture = CultureInfo.GetCultureInfo("es-AR");
                dm = dm.Replace(".", ",");
                km = km.Replace(".", ",");
            }

            // Imperial or mixed units: the diameter is divided by 25.4 and written as a fraction,
            // mass density is left unchanged, and the unit becomes "in".
            if (UnitsSystems.Instance.Current.Id == (int)PipeTracerShared.Enums.UnitsSystemType.Imperial || Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                unit = "in";
                var converDMForMR = (double.Parse(dm, culture) / 25.4);
                dm = DoubleToFraction.Instance.Convert(converDMForMR).ToString();
            }
            else
            {
                if (UnitsSystems.Instance.Current.Id == (int)PipeTracerShared.Enums.UnitsSystemType.Metric)
                {
                    // Metric divides mass density by 0.67197 and writes at least two decimals with
                    // no leading zero below 1: "10" gives 14.8816, written "14.88".
                    km = ((double.Parse(km, culture) / 0.67197)).ToString("############.#0", culture);
                }
            }

            return dm + " " + unit + " - " + km + "# - " + grade + " - " + turnon + " - " + process;
        }

        /// <summary>
        /// Parses a reference in the format GenerateMaterialReference produces and rewrites it for
        /// the current unit system. "177.80 mm - 10.5# - L80 - BTC - S" gives dm "177.80", density
        /// "10.5", grade "L80", end "BTC" and process "S". Text with too few " - " pieces throws,
        /// and that error is logged and rethrown.
        /// </summary>
        public string GenerateMaterialReferenceFromString(string materialReference)
        {
            try
            {
                Logger.Info(nameof(GenerateMaterialReferenceFromString) + "()", "Init method, parameter: '" + materialReference + "'");
                if (string.IsNullOrEmpty(materialReference))
                {
                    Logger.Error(nameof(GenerateMaterialReferenceFromString) + "()", "materialReference parameter is null");
                    return string.Empty;
                }

                string dm = string.Empty, massDensity = string.Empty, steelGrade = string.Empty, ending = string.Empty, process = string.Empty;
                string[] substrings = materialReference.Split(" - ");
                // Drops the last three characters, a space plus the unit, and the trailing "#" of
                // the density.
                dm = substrings[0].Substring(0, substrings[0].Length - 3);
                massDensity = substrings[1].Substring(0, substrings[1].Length - 1);
                steelGrade = substrings[2];
                // Joins every piece between grade and process, so an end that itself contains " -
                // " is kept whole.
                ending = string.Join(" - ", substrings.Skip(3).Take(substrings.Length - 4));
                process = substrings.LastOrDefault();

                Logger.Info(nameof(GenerateMaterialReferenceFromString) + "()", "Attributes dm: '" + dm + "', massDensity: '" + massDensity + "', grade: '" + steelGrade + "', end: '" + ending + "', process: '" + process + "'");

                string unit = string.Empty;
                int decimalSeparator = PipeTracerShared.Utilities.Settings.GetInt("EXCEL_DECIMAL_SEPARATOR");
                int unitSelected = UnitsSystems.Instance.Current.Id;
                // The source unit comes from the diameter suffix; neither "mm" nor "in" gives -1.
                int dmUnit = substrings[0].EndsWith("mm") ? (int)UnitsSystemType.Metric :
                        substrings[0].EndsWith("in") ? (int)UnitsSystemType.Imperial : -1;

                CultureInfo culture;
                // Both numbers are normalised to the separator the chosen culture parses.
                if (decimalSeparator == (int)PipeTracerShared.Enums.DecimalSeparator.Comma)
                {
                    culture = CultureInfo.GetCultureInfo("es-AR");
                    dm = dm.Replace(".", ",");
                    massDensity = massDensity.Replace(".", ",");

                }
                else
                {
                    culture = CultureInfo.GetCultureInfo("en-US");
                    dm = dm.Replace(",", ".");
                    massDensity = massDensity.Replace(",", ".");
                }

                if (unitSelected == (int)PipeTracerShared.Enums.UnitsSystemType.Imperial || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
                {
                    unit = "in";
                    //Convert from Metric to Imperial
                    if (dmUnit != (int)UnitsSystemType.Imperial)
                    {
                        var converDMForMR = (double.Parse(dm, culture) / 25.4);
                        dm = DoubleToFraction.Instance.Convert(converDMForMR).ToString();
                        massDensity = (double.Parse(massDensity, culture) * 0.67197).ToString("############.#0", culture);
                    }
                }
                else
                {
                    if (unitSelected == (int)PipeTracerShared.Enums.UnitsSystemType.Metric)
                    {
                        unit = "mm";
                        //Convert from Imperial to Metric
                        if (dmUnit != (int)UnitsSystemType.Metric)
                        {
                            dm = ((double)DoubleToFraction.Instance.ConvertBack(dm) * 25.4).ToString("############.#0", culture);
                            massDensity = (double.Parse(massDensity, culture) / 0.67197).ToString("############.#0", culture);
                        }
                    }
                }

                // When the system is neither imperial, mixed nor metric, unit stays empty and the
                // values are left unconverted.
                Logger.Info(nameof(GenerateMaterialReferenceFromString) + "()", "return: '" + dm + " " + unit + " - " + massDensity + "# - " + steelGrade + " - " + ending + " - " + process + "'");

                return dm + " " + unit + " - " + massDensity + "# - " + steelGrade + " - " + ending + " - " + process;
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(GenerateMaterialReferenceFromString) + "()", "Error in GenerateMaterialReferenceFromString: '" + ex.Message + "'");
                throw ex;
            }
        }

        /// <summary>
        /// The input is read as inches in the invariant culture, and a value that doesn't parse
        /// throws. Mixed units are tested first, so they take the millimetre branch even under the
        /// imperial system.
        /// </summary>
        public string GenerateMakeUpLoss(string makeUpLoss)
        {
            if (string.IsNullOrEmpty(makeUpLoss))
                return string.Empty;

            if ((UnitsSystems.Instance.Current.Id == (int)PipeTracerShared.Enums.UnitsSystemType.Metric || Settings.GetBool("MIX_UNITS_SYSTEM")))
            {
                // "4.5" becomes 114.3, written as "114"; with no decimals or leading zero, values
                // under 0.5 come out as an empty string.
                var converMakeUpLossMetric = double.Parse(makeUpLoss, System.Globalization.CultureInfo.InvariantCulture) * 25.4;

                return converMakeUpLossMetric.ToString("############", System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (UnitsSystems.Instance.Current.Id == (int)PipeTracerShared.Enums.UnitsSystemType.Imperial)
            {
                // Rounds to whole millimetres and converts back: "4.5" becomes 114.3, then 114,
                // then 114 / 25.4 = 4.48819, written "4.488".
                var converMakeUpLossImperial = Math.Round((Double.Parse(makeUpLoss, System.Globalization.CultureInfo.InvariantCulture) * 25.4), MidpointRounding.AwayFromZero);

                return (((int)converMakeUpLossImperial / 25.4).ToString("F3", System.Globalization.CultureInfo.InvariantCulture));
            }

            return string.Empty;
        }

        /// <summary>
        /// Wraps the callback-style download in a TaskCompletionSource: success completes with
        /// true, an error with false, and TrySetResult ignores any later callback.
        /// </summary>
        private async Task<bool> DownloadAppManual(FirebaseStorageHelper firebaseStorageHelper, string fileName)
        {
            TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>(false);
            PipeTracerShared.Services.WSClient.DownloadFile(await firebaseStorageHelper.GetFile(fileName), PipeTracerShared.Local.FileSystem.AppManualFolderPath, fileName, path =>
            {
                taskSource.TrySetResult(true);
            },
            error =>
            {
                taskSource.TrySetResult(false);
            },
            null);
            return await taskSource.Task;
        }

        /// <summary>
        /// Static, so every view model draws from one generator.
        /// </summary>
        protected static readonly Random Random = new Random();

        /// <summary>
        /// async void: navigates to the page registered under that name, and navigation errors are
        /// not returned to the caller.
        /// </summary>
        public async void OpenCloudErrorMessagePopUp()
        {
            await NavigationService.NavigateAsync("TermsAndConditionsPage");
        }
        #endregion
    }
}
