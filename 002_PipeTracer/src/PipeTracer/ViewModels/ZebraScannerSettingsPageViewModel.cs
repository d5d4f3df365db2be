/*
 * Shows the scanner connection state, its name and battery level, and lets the user connect,
 * disconnect or clear the stored Bluetooth address. RefreshData queries the IZebraScanner service
 * from DependencyService and sets the display properties. It runs in the constructor, on every
 * OnNavigatedTo, and 500 ms after the app resumes. The ConnectDisconnect label doubles as state:
 * when it reads the connect text, ConnectCommand opens "BluetoothAddressRequestPage", and
 * otherwise it disconnects. Both registered commands share the base CanNavigate flag as their
 * CanExecute.
 */
using System;
using System.Threading.Tasks;
using Prism.AppModel;
using Newtonsoft.Json;
using Prism.Navigation;
using PipeTracer.Interfaces;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracer.Views;

namespace PipeTracer.ViewModels
{
    public class ZebraScannerSettingsPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;

        #region Public Properties
        private Command resetBluetoothAdressCommand;
        public Command ResetBluetoothAdressCommand
        {
            get => resetBluetoothAdressCommand;
            set
            {
                if (object.Equals(resetBluetoothAdressCommand, value))
                    return;
                resetBluetoothAdressCommand = value;
                OnPropertyChanged(nameof(ResetBluetoothAdressCommand));
            }
        }
        private Command factoryDefaultCommand;
        public Command FactoryDefaultCommand
        {
            get => factoryDefaultCommand;
            set
            {
                if (object.Equals(factoryDefaultCommand, value))
                    return;
                factoryDefaultCommand = value;
                OnPropertyChanged(nameof(FactoryDefaultCommand));
            }
        }
        private Command connectCommand;
        public Command ConnectCommand
        {
            get => connectCommand;
            set
            {
                if (object.Equals(connectCommand, value))
                    return;
                connectCommand = value;
                OnPropertyChanged(nameof(ConnectCommand));
            }
        }

        private string _currentState;
        public string CurrentState
        {
            get => _currentState;
            set
            {
                if (String.Equals(_currentState, value, StringComparison.Ordinal))
                    return;
                _currentState = value;
                OnPropertyChanged(nameof(CurrentState));
            }
        }

        private string _connectedDevice;
        public string ConnectedDevice
        {
            get => _connectedDevice;
            set
            {
                if (String.Equals(_connectedDevice, value, StringComparison.Ordinal))
                    return;
                _connectedDevice = value;
                OnPropertyChanged(nameof(ConnectedDevice));
            }
        }

        private string _batteryState;
        public string BatteryState
        {
            get => _batteryState;
            set
            {
                if (String.Equals(_batteryState, value, StringComparison.Ordinal))
                    return;
                _batteryState = value;
                OnPropertyChanged(nameof(BatteryState));
            }
        }

        private bool _hasDeviceConected;
        public bool HasDeviceConected
        {
            get => _hasDeviceConected;
            set
            {
                if (_hasDeviceConected == value)
                    return;
                _hasDeviceConected = value;
                OnPropertyChanged(nameof(HasDeviceConected));
            }
        }

        private string _connectDisconnect;
        public string ConnectDisconnect
        {
            get => _connectDisconnect;
            set
            {
                if (String.Equals(_connectDisconnect, value, StringComparison.Ordinal))
                    return;
                _connectDisconnect = value;
                OnPropertyChanged(nameof(ConnectDisconnect));
            }
        }
        #endregion
        #region Constructor
        public ZebraScannerSettingsPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterCommands();
            // RefreshData is async void, so construction finishes before the battery query
            // returns, and the connected-case properties are filled in later.
            RefreshData();
        }
        #endregion

        #region Private Methods

        private void RegisterCommands()
        {
            ConnectCommand = new Command(ConnectZebraScanner, (x) => CanNavigate);
            ResetBluetoothAdressCommand = new Command(ResetBluetoothAddress, (x) => CanNavigate);
        }

        /// <summary>
        /// Writes an empty string rather than removing the key; the reset page treats an empty
        /// value as no address through its IsNullOrEmpty check.
        /// </summary>
        private void ResetBluetoothAddress(object obj)
        {
            PipeTracerShared.Utilities.Settings.Put("DEVICE_BLUETOOTH_ADDRESS", String.Empty);
        }

        private async void ConnectZebraScanner(object obj)
        {
            // The label is compared with the localized connect text; any other value, including
            // the disconnect text, takes the disconnect branch.
            if (ConnectDisconnect == LenguageResource.LabelConnect)
            {
                // Prevents a second navigation while the first is awaited, and CanNavigate is
                // restored once NavigateAsync completes.
                if (!CanNavigate) return;
                CanNavigate = false;
                await _navigationService.NavigateAsync("BluetoothAddressRequestPage");
                CanNavigate = true;
            }
            else
            {
                IsBusy = true;
                // Disconnect is called synchronously and returns success as a bool, and IsBusy is
                // cleared right after it.
                var state = DependencyService.Get<IZebraScanner>().Disconnect();
                IsBusy = false;

                // On failure only the dialog is shown, so the display keeps showing the device as
                // connected.
                if (!state)
                {
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Zebra_disconnect_error);
                    return;
                }

                // These are the same values RefreshData sets when no device is found.
                CurrentState = LenguageResource.Text_no_device_conected;
                ConnectDisconnect = LenguageResource.LabelConnect;
                HasDeviceConected = false;
            }
        }

        private async void RefreshData()
        {
            IsBusy = true;

            // Each query calls DependencyService.Get again for the same interface.
            if (DependencyService.Get<IZebraScanner>().HasDeviceConnected())
            {
                CurrentState = LenguageResource.LabelDeviceConected;
                ConnectedDevice = DependencyService.Get<IZebraScanner>().ScannerName();

                var batteryLife = await DependencyService.Get<IZebraScanner>().ExecuteBatteryStateOfChargeAction();
                // Example: a non-blank result such as "80" is placed into the localized battery
                // format, while a null, empty or whitespace result leaves BatteryState empty.
                BatteryState = !String.IsNullOrWhiteSpace(batteryLife) ? string.Format(LenguageResource.LabelZebraScannerBatteryLife, batteryLife) : String.Empty;

                // The flag and the connect/disconnect label are set only after the battery await,
                // so in the connected case they update last.
                HasDeviceConected = true;
                ConnectDisconnect = LenguageResource.LabelDisconnect;
            }
            else
            {
                CurrentState = LenguageResource.Text_no_device_conected;
                ConnectDisconnect = LenguageResource.LabelConnect;
                HasDeviceConected = false;
            }
            IsBusy = false;
        }

        #endregion
        #region Public Methods
        public async void OnResume()
        {
            // Waits 500 ms before re-reading state; RefreshData is not awaited, so OnResume
            // returns before the query finishes.
            await Task.Delay(500);
            RefreshData();
        }

        public void OnSleep()
        {
        }
        /// <summary>
        /// Re-reads state every time navigation lands on this page, such as when returning from the
        /// address popup.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            RefreshData();
        }
        #endregion
    }
}
