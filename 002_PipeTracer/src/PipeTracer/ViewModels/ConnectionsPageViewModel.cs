/*
 * Backs a page for creating or editing one printer connection of three kinds: Zebra, REA Jet or
 * EBS, over network or Bluetooth. Initialize fills the form from a connection passed in the
 * navigation parameters, or starts from fresh objects. The chosen type string drives
 * OnSelectedChange, which sets the visibility flags and resets the transport to network. Connect
 * and TestConnection both validate the fields for the current type and transport, copy them into
 * the matching connection object, store it through DbAdapter and mark it selected; Connect then
 * navigates back, while TestConnection starts a check whose outcome ends in
 * ShowTestConnectionResult. A Bluetooth device picked from a popup list arrives in OnNavigatedTo
 * under "ItemSelected".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PipeTracerShared.Printers.Zebra;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using Newtonsoft.Json;
using PipeTracerShared.Model.DataBase;
using Prism.Common;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using PipeTracer.Interfaces;
using PipeTracerShared;
using PipeTracerShared.ReaJet;
using PipeTracerShared.EBS;
using PipeTracerShared.Zebra;

namespace PipeTracer.ViewModels
{
    internal class ConnectionsPageViewModel : ViewModelBase, IZebraStatusListener
    {
        #region private fields delcare.

        public INavigationService _navigationService;
        IDialogService _dialogService;
        
        /// <summary>
        /// These are the connection objects being edited. Initialize creates empty ones and swaps
        /// in the one passed in when editing, and the Save methods write the form values into them
        /// before storing them.
        /// </summary>
        REAJetConnection _reaJetConnection;
        EBSConnection _ebsConnection;
        ZebraConnection _zebraConnection;

        /// <summary>
        /// _bluetoothIsEnabled and _networkIsEnabled start out both false; once either property is
        /// set, the setters keep them opposite.
        /// </summary>
        bool _bluetoothIsEnabled;
        bool isZebraAndEbsPrinterType;
        bool isZebraPrinterType;
        bool isPortVisible;
        bool selectTypeConnectionVisible;
        ObservableCollection<string> printDevicesTypeList;

        Command testConnectionCommand;
        Command connectCommand;
        Command selectDeviceCommand;
        
        bool _networkIsEnabled;
        string _selectedPrintDeviceType;
        string _deviceMacAddress;
        bool _writeWithRFID;

        /// <summary>
        /// The rules for these fields are added once in AddValidationRules, so an object assigned
        /// later through a property setter would not carry them.
        /// </summary>
        ValidatableObject<string> connectionName = new ValidatableObject<string>();
        ValidatableObject<string> address = new ValidatableObject<string>();
        ValidatableObject<string> port = new ValidatableObject<string>();
        #endregion
        #region public fields declaration

        public bool IsZebraAndEbsPrinterType
        {
            get => isZebraAndEbsPrinterType;
            set
            {
                if (isZebraAndEbsPrinterType == value)
                {
                    return;
                }
                isZebraAndEbsPrinterType = value;

                OnPropertyChanged(nameof(IsZebraAndEbsPrinterType));
            }
        }

        public bool IsZebraPrinterType
        {
            get => isZebraPrinterType;
            set
            {
                if (isZebraPrinterType == value)
                {
                    return;
                }
                isZebraPrinterType = value;

                OnPropertyChanged(nameof(IsZebraPrinterType));
            }
        }

        public bool IsPortVisible
        {
            get => isPortVisible;
            set
            {
                if (isPortVisible == value)
                {
                    return;
                }
                isPortVisible = value;

                OnPropertyChanged(nameof(IsPortVisible));
            }
        }

        public bool SelectTypeConnectionVisible
        {
            get => selectTypeConnectionVisible;
            set
            {
                if (selectTypeConnectionVisible == value)
                {
                    return;
                }
                selectTypeConnectionVisible = value;

                OnPropertyChanged(nameof(SelectTypeConnectionVisible));
            }
        }

        public ObservableCollection<string> PrintDevicesTypeList
        {
            get => printDevicesTypeList;
            set
            {
                if (Equals(PrintDevicesTypeList, value))
                {
                    return;
                }
                printDevicesTypeList = value;

                OnPropertyChanged(nameof(PrintDevicesTypeList));
            }
        }

        public Command TestConnectionCommand
        {
            get => testConnectionCommand;
            set
            {
                if (Equals(testConnectionCommand, value))
                {
                    return;
                }
                testConnectionCommand = value;

                OnPropertyChanged(nameof(TestConnectionCommand));
            }
        }

        public Command ConnectCommand
        {
            get => connectCommand;
            set
            {
                if (Equals(connectCommand, value))
                {
                    return;
                }
                connectCommand = value;

                OnPropertyChanged(nameof(ConnectCommand));
            }
        }

        public Command SelectDeviceCommand
        {
            get => selectDeviceCommand;
            set
            {
                if (Equals(selectDeviceCommand, value))
                {
                    return;
                }
                selectDeviceCommand = value;

                OnPropertyChanged(nameof(SelectDeviceCommand));
            }
        }


        /// <summary>
        /// Setting this also sets NetworkIsEnabled to the opposite, and that setter sets this one
        /// back; the equality guard ends the loop. For example, with network on, setting true
        /// stores true, sets network to false, whose nested call here returns at the guard, then
        /// raises NetworkIsEnabled before BluetoothIsEnabled.
        /// </summary>
        public bool BluetoothIsEnabled
        {
            get => _bluetoothIsEnabled;
            set
            {
                if (_bluetoothIsEnabled == value)
                    return;

                _bluetoothIsEnabled = value;

                NetworkIsEnabled = !_bluetoothIsEnabled;

                RaisePropertyChanged(nameof(BluetoothIsEnabled));
            }
        }
        /// <summary>
        /// This is the mirror of BluetoothIsEnabled: the same guard stops the mutual assignment
        /// after one round.
        /// </summary>
        public bool NetworkIsEnabled
        {
            get => _networkIsEnabled;
            set
            {
                if (_networkIsEnabled == value)
                    return;

                _networkIsEnabled = value;

                BluetoothIsEnabled = !_networkIsEnabled;

                RaisePropertyChanged(nameof(NetworkIsEnabled));
            }
        }

        /// <summary>
        /// A different type runs OnSelectedChange, which rewrites the visibility flags and puts the
        /// transport back on network. Assigning the same string again returns early and resets
        /// nothing.
        /// </summary>
        public string SelectedPrintDeviceType
        {
            get => _selectedPrintDeviceType;
            set
            {
                if (string.Equals(_selectedPrintDeviceType, value, StringComparison.Ordinal))
                    return;

                _selectedPrintDeviceType = value;

                OnSelectedChange();

                RaisePropertyChanged(nameof(SelectedPrintDeviceType));
            }
        }

        public ValidatableObject<string> ConnectionName
        {
            get => connectionName;
            set
            {
                if (Equals(ConnectionName, value))
                {
                    return;
                }
                connectionName = value;

                OnPropertyChanged(nameof(ConnectionName));
            }
        }

        public ValidatableObject<string> Address
        {
            get => address;
            set
            {
                if (Equals(Address, value))
                {
                    return;
                }
                address = value;

                OnPropertyChanged(nameof(Address));
            }
        }

        public ValidatableObject<string> Port
        {
            get => port;
            set
            {
                if (Equals(Port, value))
                {
                    return;
                }
                port = value;

                OnPropertyChanged(nameof(Port));
            }
        }

        public string DeviceMacAddress
        {
            get => _deviceMacAddress;
            set
            {
                if (string.Equals(_deviceMacAddress, value, StringComparison.Ordinal))
                    return;

                _deviceMacAddress = value;

                RaisePropertyChanged(nameof(DeviceMacAddress));
            }
        }

        public bool WriteWithRFID
        {
            get => _writeWithRFID;
            set
            {
                if (_writeWithRFID == value)
                    return;

                _writeWithRFID = value;

                RaisePropertyChanged(nameof(WriteWithRFID));
            }
        }


        #endregion
        #region Constructor and lifecycle methods
        /// <summary>
        /// Commands and validation rules are created once here, so each field carries exactly one
        /// required rule for the object's lifetime.
        /// </summary>
        public ConnectionsPageViewModel(
            INavigationService navigationService,
             IStyleManager styleManager,
            IDialogService dialogService) : base(navigationService, styleManager)
        {

            _navigationService = navigationService;
            _dialogService = dialogService;

            RegisterCommands();
            AddValidationRules();
        }


        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The selected entry is read as a KeyValuePair<string, string>; its Value serves both
            // as the device lookup argument and as the connection name.
            if (parameters.ContainsKey("ItemSelected"))
            {
                // The IBluetooth type is registered before DependencyService.Get resolves it, both
                // here and in SelectDevice.
                DependencyService.Register<IBluetooth>();
                var value = DependencyService.Get<IBluetooth>().GetDeviceAddres(((KeyValuePair<string, string>)parameters["ItemSelected"]).Value);

                ConnectionName.Value = ((KeyValuePair<string, string>)parameters["ItemSelected"]).Value;
                DeviceMacAddress = value;
            }
            
        }
        #endregion

        #region ViewModelBase methods implementation

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            // The type is set before the connection objects exist. Its OnSelectedChange only
            // touches flags, so this order is harmless.
            PrintDevicesTypeList = FillPrintDevicesTypeList();
            SelectedPrintDeviceType = "Zebra Printer";

            // Fresh objects are created so that a new connection has something to fill. The
            // parameter blocks below replace them when an existing connection is being edited.
            _ebsConnection = new EBSConnection();
            _reaJetConnection = new REAJetConnection();
            _zebraConnection = new ZebraConnection();

            SelectTypeConnectionVisible = true;

            // Each parameter block hides the type selector and loads one stored connection. If
            // several keys were present, later blocks overwrite the name, the type and the fields
            // set by earlier ones.
            if (parameters.ContainsKey("ZebraConnection"))
            {
                SelectTypeConnectionVisible = false;
                
                SelectedPrintDeviceType = "Zebra Printer";

                _zebraConnection = (ZebraConnection)parameters["ZebraConnection"];

                ConnectionName.Value = _zebraConnection.Name;

                WriteWithRFID = _zebraConnection.IsRfidEnabled;

                // Any connection type other than Network is handled as Bluetooth, so only the MAC
                // address is loaded.
                if (_zebraConnection.ConnectionType == ConnectionType.Network)
                {
                    Address.Value = _zebraConnection.Address;
                    Port.Value = _zebraConnection.Port.ToString();
                }
                else
                {
                    DeviceMacAddress = _zebraConnection.MacAddress;
                }
            }
            if (parameters.ContainsKey("ReaConnection"))
            {
                SelectTypeConnectionVisible = false;
                SelectedPrintDeviceType = "REA Jet Printer";

                _reaJetConnection = (REAJetConnection)parameters["ReaConnection"];
                ConnectionName.Value = _reaJetConnection.Name;
                Address.Value = _reaJetConnection.Address;
                Port.Value = _reaJetConnection.Port.ToString();
            }
            if (parameters.ContainsKey("ebsConnection"))
            {
                SelectTypeConnectionVisible = false;
                SelectedPrintDeviceType = "EBS Printer";

                _ebsConnection = (EBSConnection)parameters["ebsConnection"];
                ConnectionName.Value = _ebsConnection.Name;

                // EBS keeps one Address for both transports: a value containing a colon goes to
                // DeviceMacAddress, and any other value goes to the network Address field.
                if (_ebsConnection.Address.Contains(":"))
                {
                    DeviceMacAddress = _ebsConnection.Address;
                }
                else
                {
                    Address.Value = _ebsConnection.Address;
                }
            }
            
            // This is called explicitly because assigning a type equal to the current one, such as
            // "Zebra Printer" both at the start and when editing, skips the setter's call. It also
            // turns the network transport on.
            OnSelectedChange();

            // This must run after OnSelectedChange, which would otherwise switch the transport
            // back to network. A stored MAC address therefore reopens the form in Bluetooth mode.
            if (!string.IsNullOrEmpty(DeviceMacAddress))
                BluetoothIsEnabled = true;
        }

        #endregion

        #region private helpers methods
        private void RegisterCommands()
        {
            TestConnectionCommand = new Command(TestConnection);
            ConnectCommand = new Command(Connect);
            SelectDeviceCommand = new Command(SelectDevice);
        }

        private void AddValidationRules()
        {
            ConnectionName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelNameRequired });
            Address.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelAddresRequiered });
            Port.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelPortRequired });
        }
        
        /// <summary>
        /// The paired Bluetooth devices are offered in a generic list popup; the chosen entry comes
        /// back through OnNavigatedTo.
        /// </summary>
        private async void SelectDevice()
        {
            DependencyService.Register<IBluetooth>();

            var addresses = DependencyService.Get<IBluetooth>().PairedDevices();

            // Duplicates are removed because ToDictionary below throws on a repeated key.
            var addressList = addresses.Distinct().ToList();

            var parameters = new NavigationParameters();
            // The list is sent as a JSON string of a dictionary keyed by each device's string
            // form, with the upper-cased string as the value.
            parameters.Add("ItemsList",
                JsonConvert.SerializeObject(addressList.ToDictionary(k => k.ToString(), v => v.ToString().ToUpper())));
            parameters.Add("RequestCode", 0);
            parameters.Add("TitleModal", LenguageResource.LabelSelecDevice);

            await _navigationService.NavigateAsync(nameof(Views.Popups.GenericList2Page), parameters);
        }
        
       
        /// <summary>
        /// Validation runs first, and &amp;&amp; skips the save when it fails. The page navigates
        /// back only after a successful save; a type string matching no case does nothing.
        /// </summary>
        private async void Connect()
        {
            switch (_selectedPrintDeviceType)
            {
                case "Zebra Printer":

                    // Only Zebra offers both transports here. REA Jet always uses network
                    // validation, and EBS picks its check inside ValidateEBSControls.
                    if (NetworkIsEnabled)
                    {
                        if (ValidatetNetwork() && SaveZebraNetworkConnection())
                        {
                            await _navigationService.GoBackAsync();
                        }
                    }
                    else if (ValidateBluetooth() && SaveZebraBluetoothConnection())
                    {
                        await _navigationService.GoBackAsync();
                    }
                    break;
                case "REA Jet Printer":
                    if (ValidatetNetwork() && SaveReaJetConnection())
                    {
                        await _navigationService.GoBackAsync();
                    }
                    break;
                case "EBS Printer":
                    if (ValidateEBSControls() && SaveEBSConnection())
                    {
                        await _navigationService.GoBackAsync();
                    }
                    break;
            }
        }

        /// <summary>
        /// Testing saves and selects the connection first, so a tested connection is stored even if
        /// the test then fails. IsBusy stays true until ShowTestConnectionResult clears it.
        /// </summary>
        private void TestConnection()
        {
            switch (_selectedPrintDeviceType)
            {
                case "Zebra Printer":

                    if (NetworkIsEnabled)
                    {
                        if (ValidatetNetwork() && SaveZebraNetworkConnection())
                        {
                            ActivityIndicatiorMessage = LenguageResource.LabelTestingZebraConnection;
                            IsBusy = true;
                            DependencyService.Register<IZebraPrinter>();
                            // The Zebra test reports back through SetZebraOperationStatus on this
                            // listener rather than by return value.
                            DependencyService.Get<IZebraPrinter>().TestConnection(this);
                        }

                    }
                    else if (ValidateBluetooth() && SaveZebraBluetoothConnection())
                    {
                        ActivityIndicatiorMessage = LenguageResource.LabelTestingZebraConnection;
                        IsBusy = true;
                        DependencyService.Register<IZebraPrinter>();
                        DependencyService.Get<IZebraPrinter>().TestConnection(this);
                    }
                    break;
                case "REA Jet Printer":
                    if (ValidatetNetwork() && SaveReaJetConnection())
                    {
                        ActivityIndicatiorMessage = LenguageResource.LabelTestingReaConnection;
                        IsBusy = true;
                        // TestReaJetConnection and TestEBSConnection are async void and not
                        // awaited, so TestConnection returns before their checks finish.
                        TestReaJetConnection();
                    }
                    break;
                case "EBS Printer":
                    if (ValidateEBSControls() && SaveEBSConnection())
                    {
                        ActivityIndicatiorMessage = LenguageResource.LabelTstingEBSConnection; ;
                        IsBusy = true;
                        TestEBSConnection();
                    }

                    break;
            }
        }


        private bool ValidatetNetwork()
        {
            // Each Validate call is made on its own line rather than chained with &&, so every
            // invalid field gets checked and can show its message at once.
            var nameIsValid = ConnectionName.Validate();
            var addressIsValid = Address.Validate();
            var portIsValid = Port.Validate();

            return nameIsValid && addressIsValid && portIsValid;
        }

        private bool ValidateBluetooth()
        {
            var nameIsValid = ConnectionName.Validate();

            // A missing MAC address fails validation without a field message, because
            // DeviceMacAddress is a plain string with no rules.
            return nameIsValid && !string.IsNullOrEmpty(DeviceMacAddress);
        }

        private bool ValidateEBSControls()
        {
            var nameIsValid = ConnectionName.Validate();

            // An EBS network connection needs only an address, with no port, while Bluetooth needs
            // a selected MAC address.
            var addressIsValid = NetworkIsEnabled ? Address.Validate() : !string.IsNullOrEmpty(DeviceMacAddress);

            return nameIsValid && addressIsValid;
        }

        bool SaveReaJetConnection()
        {
            // Name and Address are written into the object before the port is parsed, so a failed
            // parse leaves the object partly updated but not stored.
            _reaJetConnection.Name = ConnectionName.Value;
            _reaJetConnection.Address = Address.Value;
            if (!int.TryParse(Port.Value, out var portNumber))
            {
                // The dialog is not awaited, so false is returned at once while the message is
                // still showing. A port like "abc" stops here before any database write.
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelPortRequired);
                return false;
            }
            _reaJetConnection.Port = portNumber;
            _reaJetConnection.IsSelected = true;

            if (!DbAdapter.Instance.UpdateREAJetConnection(_reaJetConnection))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_saving_print_connection);
                return false;
            }

            // Only after the record is stored is it marked as the selected connection and handed
            // to the handler via SetCurrentConnection.
            DbAdapter.Instance.UpdateSelectedREAJetConnection(_reaJetConnection.Id);
            REAJetHandler.Instance.SetCurrentConnection();

            return true;
        }

        bool SaveEBSConnection()
        {
            _ebsConnection.Name = ConnectionName.Value;
            // The address saved follows the current transport, matching the check in
            // ValidateEBSControls and the value tested in TestEBSConnection.
            _ebsConnection.Address = BluetoothIsEnabled ? DeviceMacAddress : Address.Value;
            _ebsConnection.IsSelected = true;

            if (!DbAdapter.Instance.UpdateEBSConnection(_ebsConnection))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_saving_print_connection);
                return false;
            }

            DbAdapter.Instance.UpdateSelectedEBSConnection(_ebsConnection.Id);
            EBSHandler.Instance.SetCurrentConnection();

            return true;
        }

        private bool SaveZebraNetworkConnection()
        {
            // The name, selection and RFID flag are set in SaveZebraConnection. The network path
            // leaves MacAddress as it was and only sets the connection type.
            _zebraConnection.Address = Address.Value;
            if (!int.TryParse(Port.Value, out var portNumber))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelPortRequired);
                return false;
            }
            _zebraConnection.Port = portNumber;
            _zebraConnection.ConnectionType = ConnectionType.Network;

            return SaveZebraConnection();
        }

        private bool SaveZebraBluetoothConnection()
        {
            _zebraConnection.Name = ConnectionName.Value;
            // The Bluetooth path leaves Address and Port as they were; ConnectionType decides
            // which set Initialize reads back.
            _zebraConnection.MacAddress = DeviceMacAddress;
            _zebraConnection.ConnectionType = ConnectionType.Bluetooth;

            return SaveZebraConnection();
        }

        /// <summary>
        /// This shared tail for both Zebra paths stores the record, marks it selected by Id and
        /// then calls SetCurrentConnection on the Zebra printer service.
        /// </summary>
        private bool SaveZebraConnection()
        {
            _zebraConnection.Name = ConnectionName.Value;
            _zebraConnection.IsSelected = true;
            _zebraConnection.IsRfidEnabled = WriteWithRFID;

            if (!DbAdapter.Instance.UpdateZebraConnection(_zebraConnection))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_saving_print_connection);
                return false;
            }

            DbAdapter.Instance.UpdateSelectedZebraConnection(_zebraConnection.Id);

            DependencyService.Register<IZebraPrinter>();
            DependencyService.Get<IZebraPrinter>().SetCurrentConnection();
            return true;
        }

        private async void TestReaJetConnection()
        {

            IsBusy = true;

            // int.Parse cannot fail here, because TestConnection calls this only after
            // SaveReaJetConnection's TryParse accepted the same Port value.
            var success = await REAJetHandler.Instance.CheckConnection(Address.Value, int.Parse(Port.Value));

            ShowTestConnectionResult(success);
        }

        private async void TestEBSConnection()
        {

            IsBusy = true;

            // The address passed follows the same transport choice as SaveEBSConnection.
            var success = await EBSHandler.Instance.Validate(BluetoothIsEnabled ? DeviceMacAddress : Address.Value);

            ShowTestConnectionResult(success);

        }

        /// <summary>
        /// This IZebraStatusListener callback receives the result of the Zebra test started in
        /// TestConnection.
        /// </summary>
        public void SetZebraOperationStatus(bool result)
        {
            ShowTestConnectionResult(result);
        }
        private async void ShowTestConnectionResult(bool success)
        {
            // Busy is cleared before the dialog so the activity indicator is gone while the result
            // is shown; it is cleared again once the dialog closes.
            IsBusy = false;

            if (success)
                await _dialogService.ShowInformationDialogAsync(LenguageResource.LabelConnection, LenguageResource.Text_PrintConnectionTest_Ok);
            else
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_PrintConnectionTest_fail);

            IsBusy = false;
        }

        /// <summary>
        /// These strings must match the case labels in Connect, TestConnection and OnSelectedChange
        /// exactly, since switch compares them ordinally.
        /// </summary>
        private ObservableCollection<string> FillPrintDevicesTypeList()
        {
            return new ObservableCollection<string>
            {
                "Zebra Printer",
                "REA Jet Printer",
                "EBS Printer"
            };
        }

        /// <summary>
        /// Each type sets a fixed set of flags. For example, "EBS Printer" shows the shared
        /// Zebra/EBS section, hides the Zebra-only section and the port, and turns network on. A
        /// null or unknown type changes nothing.
        /// </summary>
        private void OnSelectedChange()
        {
            switch (_selectedPrintDeviceType)
            {
                case "Zebra Printer":
                    IsZebraAndEbsPrinterType = true;
                    IsZebraPrinterType = true;
                    NetworkIsEnabled = true;
                    BluetoothIsEnabled = false;
                    IsPortVisible = true;

                    break;
                case "REA Jet Printer":
                    IsZebraAndEbsPrinterType = false;
                    IsZebraPrinterType = false;
                    NetworkIsEnabled = true;
                    BluetoothIsEnabled = false;
                    IsPortVisible = true;
                    break;
                case "EBS Printer":
                    IsZebraAndEbsPrinterType = true;
                    IsZebraPrinterType = false;
                    NetworkIsEnabled = true;
                    BluetoothIsEnabled = false;
                    IsPortVisible = false;
                    break;

            }
        }

        #endregion

    }
}
