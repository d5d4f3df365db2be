/*
 * Lets the user enter or review the scanner's Bluetooth address, prefilled from the
 * "DEVICE_BLUETOOTH_ADDRESS" setting. Saving checks the text through the IZebraScanner service
 * from DependencyService, stores it under the same key and navigates to
 * "ZebraScannerResetFactoryPage". That page's resume check reads the same key. The second command
 * asks the same service to show the device configuration.
 */
using System;
using Prism.AppModel;
using Prism.Navigation;
using PipeTracer.Interfaces;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;

namespace PipeTracer.ViewModels.Popups
{
    public class BluetoothAddressRequestPageViewModel : ViewModelBase
    {
        #region Variables

        public INavigationService _navigationService;
        private IDialogService _dialogService;

        #endregion
        #region Public Properties
        private Command saveBluetoothAdreesCommand;
        public Command SaveBluetoothAdreesCommand
        {
            get => saveBluetoothAdreesCommand;
            set
            {
                if (object.Equals(saveBluetoothAdreesCommand, value))
                    return;
                saveBluetoothAdreesCommand = value;
                OnPropertyChanged(nameof(SaveBluetoothAdreesCommand));
            }
        }
        private Command seeBluetoothAddressCommand;
        public Command SeeBluetoothAddressCommand
        {
            get => seeBluetoothAddressCommand;
            set
            {
                if (object.Equals(seeBluetoothAddressCommand, value))
                    return;
                seeBluetoothAddressCommand = value;
                OnPropertyChanged(nameof(SeeBluetoothAddressCommand));
            }
        }

        private string _bluetoothAddress;
        public string BluetoothAddress
        {
            get => _bluetoothAddress;
            set
            {
                if (String.Equals(_bluetoothAddress, value, StringComparison.Ordinal))
                    return;
                _bluetoothAddress = value;
                OnPropertyChanged(nameof(BluetoothAddress));
            }
        }
        #endregion
        #region Constructor
        public BluetoothAddressRequestPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            SaveBluetoothAdreesCommand = new Command(SaveBluetoothAdrees);
            SeeBluetoothAddressCommand = new Command(SeeBluetoothAddress);
            // Sets the backing field rather than the property, so no change notification is raised
            // during construction.
            _bluetoothAddress = PipeTracerShared.Utilities.Settings.GetString("DEVICE_BLUETOOTH_ADDRESS");
        }
        #endregion

        #region Private Methods

        private async void SaveBluetoothAdrees()
        {
            // Only the uppercased copy is validated; the setting receives the text as the user
            // typed it.
            if(!DependencyService.Get<IZebraScanner>().ValidateBluetoothAdrees(BluetoothAddress.ToUpper()))
            {
                // On rejection the dialog is shown and nothing is stored or navigated.
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelInvalidValue);
                return;
            }
            // Stored before navigating so the reset page finds a non-empty address when its
            // OnResume runs.
            PipeTracerShared.Utilities.Settings.Put("DEVICE_BLUETOOTH_ADDRESS", BluetoothAddress);
            await _navigationService.NavigateAsync("ZebraScannerResetFactoryPage");
        }

        private void SeeBluetoothAddress()
        {
            // Registers the service type before Get so the lookup can resolve it even if it was
            // not registered elsewhere.
            DependencyService.Register<IZebraScanner>();
            DependencyService.Get<IZebraScanner>().SeeDeviceConfig();
        }
        #endregion        
    }
}
