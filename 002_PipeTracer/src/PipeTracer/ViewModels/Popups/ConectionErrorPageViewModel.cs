/*
 * Backs a popup that shows a title and an editable field, and closes it on confirmation. The
 * field's maximum length and numeric mode come from navigation parameters. Initialize reads each
 * optional key, and Confirm simply goes back through the navigation service.
 */
using System;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Xamarin.Forms;

namespace PipeTracer.ViewModels.Popups
{
    public class ConectionErrorPageViewModel : ViewModelBase
    {
        #region Variables

        public INavigationService _navigationService;
        private IDialogService _dialogService;
        /// <summary>
        /// Defaults to 50 when no "MaxLenght" parameter is passed.
        /// </summary>
        private int _maxLenghtField = 50;
        private int _requestId;

        #endregion
        #region Public Properties
        private string popUpTitle;
        public string PopUpTitle
        {
            get { return popUpTitle; }
            set
            {
                if (String.Equals(popUpTitle, value, StringComparison.Ordinal))
                    return;
                popUpTitle = value;
                OnPropertyChanged(nameof(PopUpTitle));
            }
        }

        private string _field;
        public string Field
        {
            get { return _field; }
            set
            {
                if (String.Equals(_field, value, StringComparison.Ordinal))
                    return;
                _field = value;
                OnPropertyChanged(nameof(Field));
            }
        }

        private Command confirmCommand;
        public Command ConfirmCommand
        {
            get => confirmCommand;
            set
            {
                if (object.Equals(confirmCommand, value))
                    return;
                confirmCommand = value;
                OnPropertyChanged(nameof(ConfirmCommand));
            }
        }

        public int MaxLenghtField
        {
            get { return _maxLenghtField; }
            set
            {
                if (_maxLenghtField == value) return;
                _maxLenghtField = value;
                RaisePropertyChanged(nameof(MaxLenghtField));
            }
        }

        /// <summary>
        /// Set only from the "IsNumeric" parameter and stays false when that key is absent.
        /// </summary>
        private bool _isNumeric;
        public bool IsNumeric
        {
            get { return _isNumeric; }
            set
            {
                if (_isNumeric == value)
                    return;
                _isNumeric = value;
                RaisePropertyChanged(nameof(IsNumeric));
            }
        }
        #endregion
        #region Contructors
        public ConectionErrorPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
        }
        #endregion

        /// <summary>
        /// Every key is optional and must be spelled exactly as checked here, including
        /// "MaxLenght". The int and bool casts unbox directly, so a value passed as another numeric
        /// type, such as a long, throws InvalidCastException. A null under those keys throws
        /// NullReferenceException.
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

        #region Private Methods

        /// <summary>
        /// Goes back without parameters, so the previous page receives no navigation parameters
        /// from this popup.
        /// </summary>
        private async void Confirm()
        {
            await _navigationService.GoBackAsync();
        }
        #endregion
    }
}
