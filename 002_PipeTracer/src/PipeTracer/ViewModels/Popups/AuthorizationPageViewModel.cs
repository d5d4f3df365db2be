/*
 * Collects a name, company, optional group and email in a popup, validates them, and submits an
 * activation request. The command runs SendRequestActivation. That method first trims and
 * validates the three validatable fields, and only when all pass does CreateUser send the values
 * plus DeviceId through SSPActivation.CreateUser. On success the popup stack is cleared and a
 * "VerifyActivation" message goes out through MessagingCenter with this view model as sender. On
 * failure an error dialog shows the exception message and the popup stays open.
 */
using System;
using System.Threading.Tasks;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using PipeTracerShared.Activation;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels.Popups
{
    public class AuthorizationPageViewModel : ViewModelBase
    {
        #region Variables
        private INavigationService _navigationService;
        private IDialogService _dialogService;
        #endregion
        #region Public Properties
        /// <summary>
        /// The setter replaces the whole wrapper and raises a change only when object.Equals
        /// reports a different object; editing Value inside the wrapper does not pass through here.
        /// </summary>
        public ValidatableObject<string> Names { get => names; set { if (object.Equals(Names, value)) return; names = value; OnPropertyChanged(nameof(Names)); } }
        public ValidatableObject<string> Company { get => company; set { if (object.Equals(Company, value)) return; company = value; OnPropertyChanged(nameof(Company)); } }
        /// <summary>
        /// Group has no validation rules, and a null or empty value is submitted as "0".
        /// </summary>
        private string group;
        public string Group
        {
            get { return group; }
            set
            {
                if (string.Equals(group, value, StringComparison.Ordinal))
                    return;
                group = value;
                OnPropertyChanged(nameof(Group));
            }
        }
        public ValidatableObject<string> Email { get => email; set { if (object.Equals(Email, value)) return; email = value; OnPropertyChanged(nameof(Email)); } }
        private DelegateCommand<object> sendRequestActivationCommand;
        public DelegateCommand<object> SendRequestActivationCommand
        {
            get => sendRequestActivationCommand;
            private set
            {
                if (object.Equals(SendRequestActivationCommand, value))
                    return;
                sendRequestActivationCommand = value;
                OnPropertyChanged(nameof(SendRequestActivationCommand));
            }
        }

        #endregion
        /// <summary>
        /// These are initialized inline so the wrappers already exist when the constructor body
        /// adds rules to them.
        /// </summary>
        private ValidatableObject<string> names = new ValidatableObject<string>();
        private ValidatableObject<string> company = new ValidatableObject<string>();
        private ValidatableObject<string> email = new ValidatableObject<string>();
        #region Constructor
        public AuthorizationPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Rules are attached before the command is created, so the first execution already
            // validates against them.
            AddValidationRules();
            SendRequestActivationCommand = new DelegateCommand<object>(this.SendRequestActivation, this.CanSubmit);
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// This always returns true, so the button stays enabled and bad input is reported by
        /// AreFieldsValid at execution time instead.
        /// </summary>
        private bool CanSubmit(object parameter)
        {
            return true;
        }

        private async void SendRequestActivation(object obj)
        {
            if (AreFieldsValid()) { 
                if(await CreateUser()){
                    // DismissWithButton is async void, so the message below is sent without
                    // waiting for the popups to close.
                    DismissWithButton();
                    MessagingCenter.Instance.Send(this, "VerifyActivation");
                }
            }
        }

        protected async void DismissWithButton()
        {
            await _navigationService.ClearPopupStackAsync();
        }

        private async Task<bool> CreateUser()
        {
            try
            {   

                // Example: Group null or "" sends "0", and Group "12" sends "12".
                await SSPActivation.CreateUser(Email.Value, Company.Value, string.IsNullOrEmpty(Group)? "0" : Group, Names.Value, DeviceId);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the call ends up here, and returning false keeps the popup
                // open for another try.
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                return false;
            }
        }

        private void AddValidationRules()
        {
            Names.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelNameRequired });
            Company.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelCompanyRequired });
            Email.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelEmailRequired });
            Email.Validations.Add(new IsValidEmailRule<string> { ValidationMessage = LenguageResource.LabelEmailInvalid });
        }

        private bool AreFieldsValid()
        {
            // Trimming first keeps surrounding spaces from failing the email format rule; the
            // trimmed text is written back into the field, and a null value stays null.
            Email.Value = Email.Value?.Trim();
            // Each field is validated into its own variable before combining, so all three run and
            // report their messages; a single && chain would stop at the first failure.
            var isValidNames = Names.Validate();
            var isValidCompany = Company.Validate();
            var isValidEmail = Email.Validate();

            return isValidNames && isValidCompany && isValidEmail;
        }
        #endregion
    }
}
