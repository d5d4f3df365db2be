/*
 * Popup that lets the user edit one text value. Initialize configures it from optional navigation
 * parameters: title, initial text, maximum length, numeric mode and a request id. Confirm goes
 * back with the current text and the same request id it received, so the caller can tell which
 * request the answer belongs to.
 */
using System;
using PipeTracer.Interfaces;
using Prism.Common;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Xamarin.Forms;
namespace PipeTracer.ViewModels.Popups
{
    public class SingleTextEnterPageViewModel : ViewModelBase
    {
        #region public objects
        public string PopUpTitle
        {
            get
            {
                return _popuptitle;
            }

            set
            {
                if (string.Equals(_popuptitle, value, StringComparison.Ordinal))
                    return;
                _popuptitle = value;
                OnPropertyChanged(nameof(PopUpTitle));
            }
        }

        public string Field
        {
            get
            {
                return _field;
            }
            set
            {
                if (string.Equals(_field, value, StringComparison.Ordinal))
                    return;
                _field = value;
                OnPropertyChanged(nameof(Field));
            }
        }

        public Command ConfirmCommand
        {
            get
            {
                return _confirmCommand;
            }

            set
            {
                if (Equals(_confirmCommand, value))
                    return;
                _confirmCommand = value;
                OnPropertyChanged(nameof(ConfirmCommand));
            }
        }

        /// <summary>
        /// Stays at 50 when no "MaxLenght" parameter is passed.
        /// </summary>
        private int _maxLenghtField = 50;
        public int MaxLenghtField
        {
            get
            {
                return _maxLenghtField;
            }
            set
            {
                if (_maxLenghtField == value)
                    return;
                _maxLenghtField = value;
                RaisePropertyChanged("MaxLenghtField");
            }
        }

        private bool _isNumeric;
        public bool IsNumeric
        {
            get
            {
                return _isNumeric;
            }
            set
            {
                if (_isNumeric == value)
                    return;
                _isNumeric = value;
                RaisePropertyChanged("IsNumeric");
            }
        }
        #endregion

        #region private objects and properties

        /// <summary>
        /// Publicly exposed although it is only used here for back navigation.
        /// </summary>
        public INavigationService _navigationService;
        IDialogService _dialogService;
        string _popuptitle;
        string _field;
        /// <summary>
        /// Stays 0 if no "RequestId" is supplied, and is echoed back unchanged on confirm.
        /// </summary>
        int _requestId;
        Command _confirmCommand;
        #endregion

        #region constructor
        public SingleTextEnterPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            ConfirmCommand = new Command(Confirm);
        }
        #endregion

        #region override methods

        /// <summary>
        /// Every key is optional and applied only when present. The casts need the exact boxed
        /// types, so a "MaxLenght" or "RequestId" passed as anything other than an int throws
        /// InvalidCastException.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            if (parameters.ContainsKey("Title"))
                PopUpTitle = (string)parameters["Title"];
            if (parameters.ContainsKey("Field"))
                Field = (string)parameters["Field"];
            if (parameters.ContainsKey("MaxLenght"))
                MaxLenghtField = (int)parameters["MaxLenght"];
            if (parameters.ContainsKey("IsNumeric"))
                IsNumeric = (bool)parameters["IsNumeric"];
            if (parameters.ContainsKey("RequestId"))
                _requestId = (int)parameters["RequestId"];
        }

        /// <summary>
        /// Returns Field exactly as entered. MaxLenghtField and IsNumeric are exposed for binding,
        /// but this method does not check them.
        /// </summary>
        async void Confirm()
        {
            NavigationParameters parms = new NavigationParameters();
            parms.Add("Field", Field);
            parms.Add("RequestId", _requestId);
            await _navigationService.GoBackAsync(parms);
        }
        #endregion

    }
}
