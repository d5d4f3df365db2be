/*
 * Backs a camera scanning page: on arrival it stores tally totals for display, plus a
 * material-scanning context (flag, former code, length and bundle). When a code is scanned or the
 * camera is closed, it navigates back and sends that context to the previous page. A scan sends
 * the result with the context. A close sends an empty result only in material-scanning mode. The
 * flashlight command flips a bound flag. The attribute declared first carries a flag that defaults
 * to true.
 */
using System;
using BelreTo.Controls.CustomDialogs.Services;
using ZXing.Net.Mobile.Forms;
using Prism.Common;
using Prism.Navigation;
using PipeTracer.Interfaces;
using RedCorners.Forms;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// Can be applied to any target. UpdateIfForced is true unless the second constructor is given
    /// false.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class ManualUpdate : Attribute
    {
        public bool UpdateIfForced { get; set; } = true;

        public ManualUpdate() { }

        public ManualUpdate(bool updateIfForced) => UpdateIfForced = updateIfForced;
    }

    public class CammeraScannerPageViewModel : ViewModelBase
    {
        #region Const

        /// <summary>
        /// Keys shared by OnNavigatedTo, which reads them, and by both back-navigation paths, which
        /// write them. The same strings must be used on both sides or the values do not reach the
        /// other page.
        /// </summary>
        const string _isMaterialScanningParam = "IsMaterialScanning";
        const string _formerCodeParam = "formerCode";
        const string _lengthParam = "length";
        const string _bundleParam = "Bundle";
        const string _scanResultParam = "ScanResult";

        #endregion

        #region private field

        /// <summary>
        /// Kept for GoBackAsync in OnScannResult and CloseCammera.
        /// </summary>
        INavigationService _navigationService;
        IDialogService _dialogService;
        /// <summary>
        /// Filled only in OnNavigatedTo. A key that is absent leaves its field as it was, which
        /// starts as false or null, and that value is still sent back.
        /// </summary>
        bool _isMaterialScanning;
        string _formerCode;
        string _length;
        string _bundle;

        #endregion

        #region property

        #region TotalOv

        public string TotalOv
        {
            get => _totalOv;
            set
            {
                // Ordinal comparison, so a value equal to the current one raises no change
                // notification. The other string properties below follow the same pattern.
                if (string.Equals(_totalOv, value, StringComparison.Ordinal))
                {
                    return;
                }

                _totalOv = value;
                OnPropertyChanged(nameof(TotalOv));
            }
        }
        string _totalOv;

        #endregion

        #region TotalRn

        public string TotalRn
        {
            get => _totalRn;
            set
            {
                if (string.Equals(_totalRn, value, StringComparison.Ordinal))
                {
                    return;
                }

                _totalRn = value;
                OnPropertyChanged(nameof(TotalRn));
            }
        }
        string _totalRn;

        #endregion

        #region TotalWeight

        public string TotalWeight
        {
            get => _totalWeight;
            set
            {
                if (string.Equals(_totalWeight, value, StringComparison.Ordinal))
                {
                    return;
                }

                _totalWeight = value;
                OnPropertyChanged(nameof(TotalWeight));
            }
        }
        string _totalWeight;

        #endregion

        #region PipeCount

        public string PipeCount
        {
            get => _pipeCount;
            set
            {
                if (string.Equals(_pipeCount, value, StringComparison.Ordinal))
                {
                    return;
                }

                _pipeCount = value;
                OnPropertyChanged(nameof(PipeCount));
            }
        }
        string _pipeCount;

        #endregion

        #region IsTallyView

        /// <summary>
        /// Set only to true, in OnNavigatedTo. Nothing in this class resets it to false.
        /// </summary>
        public bool IsTallyView
        {
            get => _isTallyView;
            set
            {
                if (_isTallyView == value)
                {
                    return;
                }

                _isTallyView = value;
                OnPropertyChanged(nameof(IsTallyView));
            }
        }
        bool _isTallyView;

        #endregion

        #region Result

        public ZXing.Result Result
        {
            get => _result;
            set
            {
                // Notification is skipped whenever object.Equals reports the new result equal to
                // the current one.
                if (object.Equals(_result, value))
                {
                    return;
                }

                _result = value;
                OnPropertyChanged(nameof(Result));
            }
        }
        ZXing.Result _result;

        #endregion

        #region ToogleFlashLightCommand

        public Command ToogleFlashLightCommand
        {
            get => _toogleFlashLightCommand;
            set
            {
                if (object.Equals(_toogleFlashLightCommand, value))
                {
                    return;
                }

                _toogleFlashLightCommand = value;
                OnPropertyChanged(nameof(ToogleFlashLightCommand));
            }
        }
        Command _toogleFlashLightCommand;

        #endregion

        #region CloseCammeraommand

        public Command CloseCammeraommand
        {
            get => _closeCammeraommand;
            set
            {
                if (object.Equals(_closeCammeraommand, value))
                {
                    return;
                }

                _closeCammeraommand = value;
                OnPropertyChanged(nameof(CloseCammeraommand));
            }
        }
        Command _closeCammeraommand;

        #endregion

        #region FlashLightEnabled

        public bool FlashLightEnabled
        {
            get => _flashLightEnabled;
            set
            {
                if (_flashLightEnabled == value)
                {
                    return;
                }

                _flashLightEnabled = value;
                // Unlike the other setters, this calls RaisePropertyChanged with no explicit
                // property name.
                RaisePropertyChanged();
            }
        }
        bool _flashLightEnabled;

        #endregion

        #endregion

        public CammeraScannerPageViewModel(
                    INavigationService navigationService,
                    IStyleManager styleManager,
                    IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Both commands are created once here. Their handlers run on the view model's own
            // state.
            ToogleFlashLightCommand = new Command(
                                            execute: ToogleFlashLight);

            CloseCammeraommand = new Command(
                                   execute: CloseCammera);
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The tally flag is read by a direct cast, so it must hold a bool. When it is true,
            // the four tally keys are read by indexer and cast to string, so each must be present
            // with a string value. Note the key spellings "TotalORnLength" and "Weigth", which the
            // sending page must match exactly.
            if (parameters.ContainsKey("IsTallyView") && (bool)parameters["IsTallyView"])
            {
                IsTallyView = true;
                TotalOv = (string)parameters["TotalOvLength"];
                TotalRn = (string)parameters["TotalORnLength"];
                TotalWeight = (string)parameters["Weigth"];
                PipeCount = (string)parameters["PipeCount"];
            }

            if (parameters.ContainsKey(_isMaterialScanningParam))
            {
                // GetValue<T> is used for the context values, each read only after its key is
                // confirmed present.
                _isMaterialScanning = parameters.GetValue<bool>(_isMaterialScanningParam);
            }

            if (parameters.ContainsKey(_formerCodeParam))
            {
                _formerCode = parameters.GetValue<string>(_formerCodeParam);
            }

            if (parameters.ContainsKey(_lengthParam))
            {
                _length = parameters.GetValue<string>(_lengthParam);
            }

            if (parameters.ContainsKey(_bundleParam))
            {
                _bundle = parameters.GetValue<string>(_bundleParam);
            }
        }


        /// <summary>
        /// async void, so the caller cannot await this or catch a failure from GoBackAsync.
        /// </summary>
        public async void OnScannResult(string result)
        {

            // Echoes the stored context back with the scan so the previous page can match the code
            // to what was being scanned. For example, scanning "ABC" while material scanning
            // returns ScanResult "ABC", IsMaterialScanning true, and formerCode, length and Bundle
            // as they were received.
            NavigationParameters navigationParameters = new NavigationParameters
            {
                { _scanResultParam, result },
                { _isMaterialScanningParam, _isMaterialScanning },
                { _formerCodeParam, _formerCode },
                { _lengthParam, _length },
                { _bundleParam, _bundle }
            };
            await _navigationService.GoBackAsync(navigationParameters);
        }

        void ToogleFlashLight()
        {
            // Goes through the property so the change notification fires and bindings see the new
            // flashlight state.
            FlashLightEnabled = !FlashLightEnabled;
        }

        async void CloseCammera()
        {
            // In material-scanning mode a close sends an empty ScanResult together with the
            // context, so the previous page gets the same keys as after a scan. Otherwise the
            // parameters are null and no values are passed back.
            var navigationParameters = _isMaterialScanning
                                     ? new NavigationParameters
                                     {
                                         { _scanResultParam, string.Empty },
                                         { _isMaterialScanningParam, _isMaterialScanning },
                                         { _formerCodeParam, _formerCode },
                                         { _lengthParam, _length },
                                         { _bundleParam, _bundle }
                                     }
                                     : null;
            await _navigationService.GoBackAsync(navigationParameters);

        }
    }
}
