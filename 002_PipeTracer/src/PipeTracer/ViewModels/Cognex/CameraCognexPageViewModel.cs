/*
 * Backs the camera scanning page: it takes context from the page that opened it, can show tally
 * totals, and returns to that page through Prism navigation. OnNavigatedTo stores the incoming
 * material-scanning flag, former code, length and bundle in fields. OnScannResult and CloseCammera
 * later send those same four values back with GoBackAsync, so the calling page gets its own
 * context back alongside the scan outcome. When the tally flag arrives set, the totals are
 * reformatted for the configured decimal separator before display.
 */
using System;
using ZXing;
using ZXing.Net.Mobile.Forms;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Prism.Ioc;
using Xamarin.Forms;
using PipeTracer.Globalization;
using PipeTracerShared.Services;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using PipeTracer.Interfaces;

namespace PipeTracer.ViewModels.Cognex
{
    public class CameraCognexPageViewModel: ViewModelBase
    {
        #region public objects

        private bool _isTallyView;
        /// <summary>
        /// Set only from OnNavigatedTo, and only to true; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool IsTallyView
        {
            get
            {
                return _isTallyView;
            }
            set
            {
                if (_isTallyView == value)
                    return;
                _isTallyView = value;

                OnPropertyChanged(nameof(IsTallyView));
            }
        }

        private string _totalOv;
        /// <summary>
        /// Like TotalRn, TotalWeight and PipeCount, this holds display-ready text; the ordinal
        /// comparison skips PropertyChanged when identical text is assigned again.
        /// </summary>
        public string TotalOv
        {
            get
            {
                return _totalOv;
            }

            set
            {
                if (string.Equals(_totalOv, value, StringComparison.Ordinal))
                    return;
                _totalOv = value;
                OnPropertyChanged(nameof(TotalOv));
            }
        }

        private string _totalRn;
        public string TotalRn
        {
            get
            {
                return _totalRn;
            }

            set
            {
                if (string.Equals(_totalRn, value, StringComparison.Ordinal))
                    return;
                _totalRn = value;
                OnPropertyChanged(nameof(TotalRn));
            }
        }

        private string _totalWeight;
        public string TotalWeight
        {
            get
            {
                return _totalWeight;
            }

            set
            {
                if (string.Equals(_totalWeight, value, StringComparison.Ordinal))
                    return;
                _totalWeight = value;
                OnPropertyChanged(nameof(TotalWeight));
            }
        }

        private string _pipeCount;
        public string PipeCount
        {
            get
            {
                return _pipeCount;
            }

            set
            {
                if (string.Equals(_pipeCount, value, StringComparison.Ordinal))
                    return;
                _pipeCount = value;
                OnPropertyChanged(nameof(PipeCount));
            }
        }

        private Command _closeCammeraCommand;
        /// <summary>
        /// Assigned once in the constructor and bound to CloseCammera.
        /// </summary>
        public Command CloseCammeraCommand
        {
            get
            {
                return _closeCammeraCommand;
            }

            set
            {
                if (Equals(_closeCammeraCommand, value))
                    return;
                _closeCammeraCommand = value;
                OnPropertyChanged(nameof(CloseCammeraCommand));
            }
        }
        #endregion

        #region private objects and properties
        /// <summary>
        /// These key names are used both to read the incoming parameters and to write the outgoing
        /// ones, so the calling page must use the same spellings to get its values back.
        /// </summary>
        private const string _isMaterialScanningParam = "IsMaterialScanning";
        private const string _formerCodeParam = "formerCode";
        private const string _lengthParam = "length";
        private const string _bundleParam = "Bundle";
        private const string _scanResultParam = "ScanResult";
        private INavigationService _navigationService;
        /// <summary>
        /// These four fields carry the caller's context from OnNavigatedTo to the return
        /// navigation; they stay false or null when their keys are absent.
        /// </summary>
        private bool _isMaterialScanning;
        private string _formerCode;
        private string _length;
        private string _bundle;
        #endregion

        #region constructor
        public CameraCognexPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;

            CloseCammeraCommand = new Command(CloseCammera);

        }
        #endregion

        #region override methods
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The tally values are read only when IsTallyView is present and true; the flag must
            // be a bool or the cast throws, and the remaining values are expected as strings.
            if (parameters.ContainsKey("IsTallyView") && (bool)parameters["IsTallyView"]) {
                IsTallyView = (bool)parameters["IsTallyView"];
                // With EXCEL_DECIMAL_SEPARATOR equal to 1 every '.' becomes ','; with any other
                // value every ',' becomes '.'. For example "12.5" becomes "12,5" under setting 1,
                // and "12,5" becomes "12.5" otherwise.
                TotalOv = ((string)parameters["TotalOvLength"]).Replace(Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "." : ",", Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "," : ".");
                TotalRn = ((string)parameters["TotalORnLength"]).Replace(Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "." : ",", Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "," : ".");
                TotalWeight = ((string)parameters["Weigth"]).Replace(Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "." : ",", Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1 ? "," : ".");
                // The count is copied as is, with no separator conversion.
                PipeCount = (string)parameters["PipeCount"];
            }


            if (parameters.ContainsKey(_isMaterialScanningParam))
                _isMaterialScanning = parameters.GetValue<bool>(_isMaterialScanningParam);
            if (parameters.ContainsKey(_formerCodeParam))
                _formerCode = parameters.GetValue<string>(_formerCodeParam);
            if (parameters.ContainsKey(_lengthParam))
                _length = parameters.GetValue<string>(_lengthParam);
            if (parameters.ContainsKey(_bundleParam))
                _bundle = parameters.GetValue<string>(_bundleParam);
        }

        /// <summary>
        /// Sends the given text back under ScanResult with the four stored context values, then
        /// pops this page; being async void, it returns no task, so callers cannot await it or
        /// observe its errors.
        /// </summary>
        public async void OnScannResult(string result)
        {
            NavigationParameters navigationParameters = new NavigationParameters();
            navigationParameters.Add(_scanResultParam, result);
            navigationParameters.Add(_isMaterialScanningParam, _isMaterialScanning);
            navigationParameters.Add(_formerCodeParam, _formerCode);
            navigationParameters.Add(_lengthParam, _length);
            navigationParameters.Add(_bundleParam, _bundle);
            await _navigationService.GoBackAsync(navigationParameters);
        }
        /// <summary>
        /// In material-scanning mode the caller receives an empty ScanResult plus its context,
        /// which sets a dismissal apart from a real scan. Otherwise null parameters are passed and
        /// the previous page gets nothing from here.
        /// </summary>
        async void CloseCammera()
        {
            NavigationParameters navigationParameters = null;
            if (_isMaterialScanning) {
                navigationParameters = new NavigationParameters();
                navigationParameters.Add(_scanResultParam, string.Empty);
                navigationParameters.Add(_isMaterialScanningParam, _isMaterialScanning);
                navigationParameters.Add(_formerCodeParam, _formerCode);
                navigationParameters.Add(_lengthParam, _length);
                navigationParameters.Add(_bundleParam, _bundle);
            }

            await _navigationService.GoBackAsync(navigationParameters);
        }

        #endregion

        #region private methods


        #endregion
    }
}
