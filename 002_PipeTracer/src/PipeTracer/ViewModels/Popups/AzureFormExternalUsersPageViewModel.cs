/*
 * Receives a title and a token as navigation parameters and, on confirmation, opens the
 * external-user registration page with them. Initialize copies the "Title" and "azureToken" keys
 * into bindable properties. Confirm builds a parameter set from three parts: the personal-register
 * flag taken from the personal checkbox, the fixed action "replicateOnAzure" and the stored token.
 * It then navigates to "RegisterExternalUsersPage" with that set. The token passes through
 * unchanged, and nothing here reads or checks its content.
 */
using System;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Xamarin.Forms;

namespace PipeTracer.ViewModels.Popups
{
    public class AzureFormExternalUsersPageViewModel : ViewModelBase
    {
        #region Variables

        public INavigationService _navigationService;
        private IDialogService _dialogService;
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

        private bool isExternalCheckBoxCheck;
        public bool IsExternalCheckBoxCheck
        {
            get => isExternalCheckBoxCheck;
            set
            {
                if (isExternalCheckBoxCheck == value)
                    return;
                isExternalCheckBoxCheck = value;
                OnPropertyChanged(nameof(IsExternalCheckBoxCheck));
            }
        }

        private bool isPersonalCheckBoxCheck;
        public bool IsPersonalCheckBoxCheck
        {
            get => isPersonalCheckBoxCheck;
            set
            {
                if (isPersonalCheckBoxCheck == value)
                    return;
                isPersonalCheckBoxCheck = value;
                OnPropertyChanged(nameof(IsPersonalCheckBoxCheck));
            }
        }

        /// <summary>
        /// Holds the token exactly as received in Initialize, so it stays null until a parameter
        /// named "azureToken" arrives, and Confirm then forwards that null.
        /// </summary>
        private string _azureToken;
        public string azureToken
        {
            get { return _azureToken; }
            set
            {
                if (String.Equals(_azureToken, value, StringComparison.Ordinal))
                    return;
                _azureToken = value;
                OnPropertyChanged(nameof(azureToken));
            }
        }


        #endregion
        #region Contructors
        public AzureFormExternalUsersPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
        }
        #endregion

        /// <summary>
        /// Each key is applied only when present, so an absent key leaves the earlier value in
        /// place. The string casts accept null but throw InvalidCastException if a non-string value
        /// was passed under either key.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            if (parameters.ContainsKey("Title"))
                PopUpTitle = (string)parameters["Title"];
            if (parameters.ContainsKey("azureToken"))
                azureToken = (string)parameters["azureToken"];
        }

        #region Private Methods

        /// <summary>
        /// Example: with the personal box checked the target receives PersonalQuadebexRegister
        /// true, and unchecked it receives false, with the same action and token either way.
        /// </summary>
        private async void Confirm()
        {   

            if (IsPersonalCheckBoxCheck)
            {
                // Keys are matched as plain strings, so renaming one here requires the same rename
                // wherever these parameters are read.
                var navigationParams = new NavigationParameters
                {
                    { "PersonalQuadebexRegister", IsPersonalCheckBoxCheck},
                    {"action", "replicateOnAzure" },
                    {"azureToken", azureToken}
                };
                // The popup is not closed here before navigating; the navigation service injected
                // into this view model performs the move.
                await _navigationService.NavigateAsync("RegisterExternalUsersPage", navigationParams);
            }
            else
            {
                var navigationParams = new NavigationParameters
                {
                    {"PersonalQuadebexRegister", false},
                    { "action", "replicateOnAzure"},
                    {"azureToken", azureToken}
                };
                await _navigationService.NavigateAsync("RegisterExternalUsersPage", navigationParams);
            }
        }
        #endregion
    }
}
