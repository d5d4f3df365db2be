/*
 * Guides the user through scanning two setup barcodes shown as images, then connects the scanner.
 * ConnectCommand is a two-step sequence keyed on CodeNumberLabel. The first tap swaps to the
 * second barcode image and label. The second initializes the scanner SDK through DependencyService
 * if needed, raises ParingZebraScanner and marks IsConnected. As an IApplicationLifecycleAware
 * page, it goes back on app resume once that step ran and a Bluetooth address is stored in
 * settings. CanNavigate serves both as the command's CanExecute and as a guard against overlapping
 * runs.
 */
using System;
using Prism.AppModel;
using Prism.Navigation;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels
{
    public partial class ZebraScannerResetFactoryPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        #region Variables

        public INavigationService _navigationService;
        private IDialogService _dialogService;
        /// <summary>
        /// Set only after the pairing event is raised and never reset here, so every later resume
        /// runs the go-back check.
        /// </summary>
        private bool IsConnected;

        #endregion
        #region Public Properties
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

        private string barCodeValue;
        public string BarCodeValue
        {
            get { return barCodeValue; }
            set
            {
                if (String.Equals(barCodeValue, value, StringComparison.Ordinal))
                    return;
                barCodeValue = value;
                OnPropertyChanged(nameof(BarCodeValue));
            }
        }

        private string codeNumberLabel;
        public string CodeNumberLabel
        {
            get { return codeNumberLabel; }
            set
            {
                if (String.Equals(codeNumberLabel, value, StringComparison.Ordinal))
                    return;
                codeNumberLabel = value;
                OnPropertyChanged(nameof(CodeNumberLabel));
            }
        }

        #endregion
        #region Constructor
        public ZebraScannerResetFactoryPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Starts on the first barcode image, and CodeNumberLabel, set next, holds the step
            // state.
            BarCodeValue = "resource://PipeTracer.Resources.Images.LightMode.zebra-dm-set-factory-defaults.svg";
            CodeNumberLabel = LenguageResource.LabelFirstCode;

            ConnectCommand = new Command(ConnectZebraScanner, (x) => CanNavigate);
        }
        #endregion
        #region Public Methods
        public async void OnResume()
        {
            // Both conditions are needed: without IsConnected a resume before the second step
            // would leave the page, and with an empty address setting the page stays.
            if (IsConnected && !String.IsNullOrEmpty(PipeTracerShared.Utilities.Settings.GetString("DEVICE_BLUETOOTH_ADDRESS")))
            {
                IsBusy = true;
                await _navigationService.GoBackAsync();
                IsBusy = false;
            }
        }

        public void OnSleep()
        {
        }
        #endregion

        #region Private Methods

        private async void ConnectZebraScanner(object obj)
        {
            // The state is compared with localized resource strings, so the two labels must
            // differ; any other label value makes the tap do nothing.
            if (CodeNumberLabel == LenguageResource.LabelFirstCode)
            {
                BarCodeValue = "resource://PipeTracer.Resources.Images.LightMode.zebra-dm-ssi-bt-classic.svg";
                CodeNumberLabel = LenguageResource.LabelSecondCode;
            }
            else if (CodeNumberLabel == LenguageResource.LabelSecondCode)
            {
                // Guards against a second tap while SDK initialization is being awaited.
                if (!CanNavigate) return;
                CanNavigate = false;

                DependencyService.Register<IZebraScanner>();
                if (!DependencyService.Get<IZebraScanner>().IsSDKInitilized())
                {
                    // Only the two known error strings stop the flow and restore CanNavigate; any
                    // other result, including success, falls through to pairing.
                    switch (await DependencyService.Get<IZebraScanner>().InitializeSDK())
                    {
                        case "bluetoothError":
                            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_bluetooth_error);
                            CanNavigate = true;
                            return;
                        case "sdkError":
                            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_ZebraScanner_error_initializing);
                            CanNavigate = true;
                            return;
                    }
                }

                // With no subscribers the invoke is skipped, yet IsConnected is still set.
                ParingZebraScanner?.Invoke(this, EventArgs.Empty);
                IsConnected = true;
                CanNavigate = true;
            }
        }

        /// <summary>
        /// Shows the pairing error dialog; nothing in this class calls it.
        /// </summary>
        public async void ErrorMessagePairing()
        {
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_zebra_error_pairing);
        }

        #endregion
    }
}
