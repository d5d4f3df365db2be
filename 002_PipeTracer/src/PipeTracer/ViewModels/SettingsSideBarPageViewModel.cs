/*
 * A view model for a settings side bar that loads stored settings into bindable properties and
 * writes each change back through Settings. InitSettings runs on every navigation to the page and
 * assigns through the property setters, so their side effects also run on load. The connection
 * setter sends "ChangeConnection" only when the stored value differs. The units and decimal
 * separator setters send "ReloadData", and on iOS they can also route through "LoadingPage" to
 * rebuild the tally view. Choosing a printer activates the matching printer handler, and two
 * commands open sub-pages while CanNavigate is held false.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelreTo.Controls.CustomDialogs.Services;
using Essentials = Xamarin.Essentials;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers;
using Prism.Navigation;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using PipeTracerShared.Enums;
using PipeTracer.Globalization;
using PipeTracerShared.EBS;
using PipeTracerShared.ReaJet;
using PipeTracerShared.Local;
using PipeTracerShared.Utilities;

namespace PipeTracer.ViewModels
{
    public class SettingsSideBarPageViewModel : ViewModelBase
    {
        private INavigationService _navigationService;
        private IDialogService _dialogService;

        private int _connectionSelectedSegment;
        private int _exportFormatSelectedSegment;
        /// <summary>
        /// Nullable index of the units segment. The setter maps it to a units system Id as index +
        /// 1, and index 2 means the mixed system.
        /// </summary>
        private int? _unitMeasureSelectedSegment;
        private int _decimalSeparatorSelectedSegment;

        /// <summary>
        /// First managed file whose label contains the localized identification guide text,
        /// ignoring case. It is null when no label matches.
        /// </summary>
        public ManagedFile FileIdentificationGuide;

        /// <summary>
        /// CanExecute reads CanNavigate, which OpenAdvanceSettings clears for the duration of its
        /// navigation.
        /// </summary>
        public Command OpenAdvanceSettingsCommand { get => _openAdvanceSettingsCommand; set { if (Equals(_openAdvanceSettingsCommand, value)) { return; } _openAdvanceSettingsCommand = value; OnPropertyChanged(); } }

        public Command OpenPipeKeyAttributesCommand { get => _openPipeKeyAttributesCommand; set { if (Equals(_openPipeKeyAttributesCommand, value)) { return; } _openPipeKeyAttributesCommand = value; OnPropertyChanged(); } }

        public int ConnectionSelectedSegment
        {
            get { return _connectionSelectedSegment; }
            set
            {
                if (_connectionSelectedSegment != value)
                {
                    _connectionSelectedSegment = value;
                    // Reads the stored value before overwriting it. When InitSettings assigns the
                    // value already stored, the comparison is equal and no "ChangeConnection"
                    // message is sent.
                    var settingChanged = Settings.GetInt("CONNECTION_SETTINGS") != _connectionSelectedSegment;
                    Settings.Put("CONNECTION_SETTINGS", _connectionSelectedSegment.ToString());
                    if (settingChanged)
                    {
                        MessagingCenter.Send(this, "ChangeConnection", value);
                    }
                    RaisePropertyChanged();
                }
            }
        }

        public int ExportFormatSelectedSegment
        {
            get { return _exportFormatSelectedSegment; }
            set
            {
                if (_exportFormatSelectedSegment != value)
                {
                    _exportFormatSelectedSegment = value;
                    // Stored under the "ATTACHMENTS" key, with no message or reload.
                    Settings.Put("ATTACHMENTS", _exportFormatSelectedSegment.ToString());
                    RaisePropertyChanged();
                }
            }
        }

        public int? UnitMeasureSelectedSegment
        {
            get
            {
                return _unitMeasureSelectedSegment;
            }
            set
            {
                // Compares through the getter, so moving between null and a number also counts as
                // a change.
                if (UnitMeasureSelectedSegment != value)
                {
                    try
                    {
                        Logger.Info("Change UOM", "Method start.");
                        _unitMeasureSelectedSegment = value;
                        // Clears the mixed flag first. Only the mixed branches below set it again.
                        Settings.Put("MIX_UNITS_SYSTEM", false.ToString());
                        // Computed against the system that was current before the switch. Example:
                        // current Id 1 with index 1 gives 2 != 1, so settingChanged is true.
                        var settingChanged = UnitsSystems.Instance.Current.Id != _unitMeasureSelectedSegment + 1;
                        // Mixed chosen while metric (Id 1) is current: switches Current to system
                        // 2 and marks mixed. Mixed chosen from any other system falls to case 3,
                        // which sets the flag but leaves Current as it is.
                        if (_unitMeasureSelectedSegment == 2 && UnitsSystems.Instance.Current.Id == 1)
                        {
                            Settings.Put("MIX_UNITS_SYSTEM", true.ToString());
                            Logger.Info("Change UOM", "UOM MIX SELECTED!");
                            UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(2);
                        }
                        else
                        {
                            // Example: index 0 gives case 1 and Get(1). A null index gives null +
                            // 1, which matches no case and changes nothing.
                            switch (_unitMeasureSelectedSegment + 1)
                            {
                                case 1:
                                    UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(1);
                                    Logger.Info("Change UOM", "UOM METRIC SELECTED!");
                                    break;

                                case 2:
                                    UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(2);
                                    Logger.Info("Change UOM", "UOM IMPERIAL SELECTED!");
                                    break;

                                case 3:
                                    Settings.Put("MIX_UNITS_SYSTEM", true.ToString());
                                    Logger.Info("Change UOM", "UOM MIX SELECTED!");
                                    break;

                                default:
                                    break;
                            }
                        }
                        // Sent on every accepted change, whether or not settingChanged is true.
                        MessagingCenter.Send(this, "ReloadData");
                        RaisePropertyChanged();
                        // Takes the last segment of the navigation path, so a path ending in
                        // "/TallyPage" yields "TallyPage".
                        var currentPage = _navigationService.GetNavigationUriPath().Split('/').Last();
                        // Rebuilds the tally view only on iOS, only when the system actually
                        // changed, only while TallyPage is showing, and only when mixed is not
                        // selected. It passes this view model under "ReloadTallyView" to
                        // "LoadingPage".
                        if (Device.RuntimePlatform == Device.iOS && settingChanged && currentPage == "TallyPage" && !Settings.GetBool("MIX_UNITS_SYSTEM"))
                        {
                            var parameters = new NavigationParameters();
                            parameters.Add("ReloadTallyView", this);
                            _ = _navigationService.NavigateAsync("LoadingPage", parameters);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and shown in a dialog, not rethrown. The backing
                        // field was already assigned before the failure.
                        Logger.Error("Change UOM Error", $"Error: '{ex.Message}'");
                        _ = _dialogService.ShowErrorDialogAsync("Change UOM Error", ex.Message);
                    }
                }
            }
        }

        public int DecimalSepataroSelectedSegment
        {
            get { return _decimalSeparatorSelectedSegment; }
            set
            {
                if (_decimalSeparatorSelectedSegment != value)
                {
                    _decimalSeparatorSelectedSegment = value;
                    // Same before/after comparison as the connection setter.
                    var settingChanged = Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") != _decimalSeparatorSelectedSegment;
                    Settings.Put("EXCEL_DECIMAL_SEPARATOR", _decimalSeparatorSelectedSegment.ToString());
                    // Unlike the connection setter, this reload message goes out on every change,
                    // including the first load in InitSettings.
                    MessagingCenter.Send(this, "ReloadData");
                    RaisePropertyChanged();
                    var currentPage = _navigationService.GetNavigationUriPath().Split('/').Last();
                    // Same iOS tally reload as the units setter, but without the mixed-units
                    // condition.
                    if (Device.RuntimePlatform == Device.iOS && settingChanged && currentPage == "TallyPage")
                    {
                        var parameters = new NavigationParameters();
                        parameters.Add("ReloadTallyView", this);
                        _ = _navigationService.NavigateAsync("LoadingPage", parameters);
                    }
                }
            }
        }

        public Command OpenAppManualCommand { get => _openAppManualCommand; set { if (Equals(_openAppManualCommand, value)) { return; } _openAppManualCommand = value; OnPropertyChanged(); } }

        private Command _openAdvanceSettingsCommand;
        private Command _openPipeKeyAttributesCommand;
        private Command _openAppManualCommand;

        public ObservableCollection<ExportFormat> ExportFormatsList
        {
            get
            {
                return _exportFormatsList;
            }

            set
            {
                // Equals here is object equality, which is reference equality unless the
                // collection type overrides it.
                if (Equals(ExportFormatsList, value))
                {
                    return;
                }

                _exportFormatsList = value;
                OnPropertyChanged();
            }
        }

        public ExportFormat ExportFormatListSelected
        {
            get
            {
                return _exportFormatListSelected;
            }

            set
            {
                if (Equals(_exportFormatListSelected, value))
                {
                    return;
                }

                _exportFormatListSelected = value;

                // A null selection updates the field and raises a change, but leaves the stored
                // "EXPORT_FORMAT" value untouched.
                if (_exportFormatListSelected != null)
                    Settings.Put("EXPORT_FORMAT", _exportFormatListSelected.Id.ToString());

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Formats the localized version label with the app's version string.
        /// </summary>
        public string AppVersion => string.Format(LenguageResource.LabelVersion, Essentials.AppInfo.VersionString);

        private ObservableCollection<ExportFormat> _exportFormatsList;
        private ExportFormat _exportFormatListSelected;
        private ObservableCollection<PrintConnection> _printConnectionList;
        private PrintConnection _selectedPrinter;

        public ObservableCollection<PrintConnection> PrintConnectionList
        {
            get
            {
                return _printConnectionList;
            }

            set
            {
                if (Equals(PrintConnectionList, value))
                {
                    return;
                }

                _printConnectionList = value;
                OnPropertyChanged();
            }
        }

        public PrintConnection SelectedPrinter
        {
            get
            {
                return _selectedPrinter;
            }

            set
            {
                if (Equals(_selectedPrinter, value))
                {
                    return;
                }

                // A null value updates the field only. It raises no property change and touches no
                // storage.
                _selectedPrinter = value;

                if (_selectedPrinter != null)
                {
                    // Printer types without a case here, such as CYNENIA, are only persisted.
                    switch (_selectedPrinter.PrinterType)
                    {
                        case PrintDeviceTypes.ZebraPrinter:
                            // Registering first ensures the following Get can resolve the Zebra
                            // implementation.
                            DependencyService.Register<IZebraPrinter>(); //Safety (if previously not registered)
                            DependencyService.Get<IZebraPrinter>().SetCurrentConnection();
                            break;
                        case PrintDeviceTypes.ReaJetPrinter:
                            REAJetHandler.Instance.SetCurrentConnection();
                            break;
                        case PrintDeviceTypes.EBSPrinter:
                            EBSHandler.Instance.SetCurrentConnection();
                            break;
                    }
                    // Stores the printer Id that InitSettings later matches against.
                    Settings.Put("SELECTED_PRINTER", _selectedPrinter.Id.ToString());
                    RaisePropertyChanged();
                }
            }
        }

        public SettingsSideBarPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Copies the shared format list into a new collection, so the list is filled before
            // InitSettings selects from it.
            ExportFormatsList = new ObservableCollection<ExportFormat>(ExportFormats.Instance.Formats);

            var managedFiles = DbAdapter.Instance.GetManagedFiles();
            // Calls ToLower on every label, so a file with a null Label would throw here.
            FileIdentificationGuide = managedFiles.Where(f => f.Label.ToLower().Contains(LenguageResource.Text_identification_guide.ToLower())).FirstOrDefault();

            OpenAdvanceSettingsCommand = new Command(OpenAdvanceSettings, x => CanNavigate);

            // Runs through the base Execute helper. CanExecute is false while IsBusy is set.
            OpenAppManualCommand = new Command(async () => await Execute(OpenAppManual), () => !IsBusy);

            OpenPipeKeyAttributesCommand = new Command(OpenPipeKeyAttributes, x => CanNavigate);
        }

        /// <summary>
        /// Exceptions are caught inside because the method is async void and callers cannot await
        /// it. IsBusy stays true from start until the finally block.
        /// </summary>
        public async void DownloadFile(ManagedFile managedFile)
        {
            IsBusy = true;
            try
            {
                // Launches the system file opener only when the download reports true, and it
                // opens FileIdentificationGuide's local path.
                if (await FileManager.Instance.DownloadFile(managedFile))
                {
                    await Essentials.Launcher.OpenAsync(new Essentials.OpenFileRequest()
                    {
                        File = new Essentials.ReadOnlyFile(FileIdentificationGuide.LocalFilePath),
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"TallyActivity.{nameof(DownloadFile)}", ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Each assignment goes through its setter, so values that differ from the current fields
        /// are persisted again and may send messages. Assignments equal to the fields are skipped
        /// by the setters' guards.
        /// </summary>
        public void InitSettings()
        {
            // Defaults to index 2 when the key is absent from the application properties.
            ConnectionSelectedSegment = Application.Current.Properties.ContainsKey("CONNECTION_SETTINGS") ? Settings.GetInt("CONNECTION_SETTINGS") : 2;
            ExportFormatSelectedSegment = Settings.GetInt("ATTACHMENTS");

            if (Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                UnitMeasureSelectedSegment = 2;
            }
            else
            {
                // An empty stored units system gives index 1. Otherwise the stored Id is shifted
                // down by one, so a stored 2 becomes index 1.
                UnitMeasureSelectedSegment = Settings.GetString("UNITS_SYSTEM").Equals(string.Empty) ? 1 : Settings.GetInt("UNITS_SYSTEM") - 1;
            }

            DecimalSepataroSelectedSegment = Settings.GetInt("EXCEL_DECIMAL_SEPARATOR");

            if (ExportFormats.Instance.Current != null)
            {
                // Builds a new ExportFormat from Current's fields, converting Format to a string.
                // It is not taken from ExportFormatsList.
                ExportFormatListSelected = new ExportFormat(ExportFormats.Instance.Current?.Id,
                    ExportFormats.Instance.Current?.Name, ExportFormats.Instance.Current?.Format.ToString(), ExportFormats.Instance.Current?.Description);
            }

            PrintConnectionList = new ObservableCollection<PrintConnection>(DbAdapter.Instance.GetPrinterConnections());
            // Looks up the printer by its stored Id, then falls back to the "cynenia" entry.
            // SelectedPrinter stays null if neither is in the list.
            SelectedPrinter = PrintConnectionList.Where(device => device.Id.Equals(Settings.GetString("SELECTED_PRINTER"))).FirstOrDefault();
            if (SelectedPrinter == null)
            {
                SelectedPrinter = PrintConnectionList.Where(device => device.Id.Equals("cynenia")).FirstOrDefault();
            }
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                // Reloads settings every time the page is navigated to. Exceptions propagate to
                // the caller.
                InitSettings();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
        }

        private async void OpenAdvanceSettings(object obj)
        {
            // Blocks the navigation commands until NavigateAsync completes. The flag is reset
            // after the await.
            CanNavigate = false;
            _ = await _navigationService.NavigateAsync("AdvanceSettingsPage");
            CanNavigate = true;
        }

        private async void OpenPipeKeyAttributes(object obj)
        {
            CanNavigate = false;
            // Same CanNavigate guard as OpenAdvanceSettings, for the pipe attributes page.
            _ = await _navigationService.NavigateAsync("PipeAtributesSetUpPage");
            CanNavigate = true;
        }

        /// <summary>
        /// Builds the CYNENIA entry with the "cynenia" Id, the same Id InitSettings uses as its
        /// fallback printer.
        /// </summary>
        public static PrintConnection CreateCYNENIAPrintDevice()
        {
            return new PrintConnection()
            {
                PrinterType = PrintDeviceTypes.CYNENIA,
                Name = LenguageResource.LabelCyneniaPrintDeviceName,
                Id = "cynenia"
            };
        }
    }
}
