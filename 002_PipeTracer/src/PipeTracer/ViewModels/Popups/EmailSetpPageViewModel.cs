/*
 * Popup view model that edits the list of default recipient addresses and the always-send-by-email
 * flag, both kept in Settings. The constructor loads the comma-separated addresses from
 * DEFAULT_SEND_MAIL_ADDRESS, creates the commands and attaches the validation rules to Email.
 * Adding and deleting change the in-memory list and then replace it with a copy so that bindings
 * refresh. Nothing is saved until the confirm command writes the list and flag back and closes the
 * popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism;
using Prism.Navigation;
using Prism.Services;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Utilities;
using PipeTracer.ViewModels;
using System.Runtime.CompilerServices;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Forms;
using Prism.Ioc;

namespace PipeTracer.ViewModels.Popups
{
    public class EmailSetpPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        /// <summary>
        /// Upper bound on listed addresses. AddEmail ignores new input once six are present.
        /// </summary>
        readonly int MAX_EMAILS_ALLOWED = 6;

        public ValidatableObject<string> Email
        {
            get => _email;
            set
            {
                if (Equals(Email, value))
                    return;

                _email = value;
                OnPropertyChanged();
            }
        }
        Command _addEmailCommand;
        public Command AddEmailCommand
        {
            get => _addEmailCommand;
            set
            {
                if (Equals(_addEmailCommand, value))
                    return;

                _addEmailCommand = value;
                OnPropertyChanged();
            }
        }

        Command _confirmEmailCommand;
        public Command ConfirmEmailCommand
        {
            get => _confirmEmailCommand;
            set
            {
                if (Equals(_confirmEmailCommand, value))
                    return;

                _confirmEmailCommand = value;
                OnPropertyChanged();
            }
        }

        Command _closePopUpCommand;
        public Command ClosePopUpCommand
        {
            get => _closePopUpCommand;
            set
            {
                if (Equals(_closePopUpCommand, value))
                    return;

                _closePopUpCommand = value;
                OnPropertyChanged();
            }
        }

        Command<string> _deleteEmailCommand;
        public Command<string> DeleteEmailCommand
        {
            get => _deleteEmailCommand;
            set
            {
                if (Equals(DeleteEmailCommand, value))
                    return;

                _deleteEmailCommand = value;
                OnPropertyChanged();
            }
        }

        List<string> _emaislList;
        /// <summary>
        /// The setter compares references, so edits made to the same list raise no notification.
        /// This is why AddEmail and DeleteEmail assign a fresh copy afterwards.
        /// </summary>
        public List<string> EmaislList
        {
            get => _emaislList;
            set
            {
                if (Equals(EmaislList, value))
                    return;

                _emaislList = value;
                RaisePropertyChanged();
            }
        }

        bool _alwaysSendByEmail;
        /// <summary>
        /// Changing the flag also swaps the explanatory label text.
        /// </summary>
        public bool AlwaysSendByEmail
        {
            get { return _alwaysSendByEmail; }
            set
            {
                if (_alwaysSendByEmail == value) return;
                _alwaysSendByEmail = value;

                LabelAlwaysSendByEmailInfo = _alwaysSendByEmail ? LenguageResource.LabelAlwaysSendByEmailInfo : LenguageResource.LabelAlwaysSendByEmailInfo2;

                RaisePropertyChanged();
            }
        }
        string _labelAlwaysSendByEmailInfo;
        public string LabelAlwaysSendByEmailInfo
        {
            get => _labelAlwaysSendByEmailInfo;
            set
            {
                if (string.Equals(_labelAlwaysSendByEmailInfo, value, StringComparison.Ordinal))
                    return;

                _labelAlwaysSendByEmailInfo = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Field initializers run before the constructor, so Email already exists when
        /// AddValidationRules attaches its rules.
        /// </summary>
        ValidatableObject<string> _email = new ValidatableObject<string>();

        public EmailSetpPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            // Set first because the flag starts false. Assigning false returns early from the
            // setter, which would otherwise leave the label unset.
            LabelAlwaysSendByEmailInfo = LenguageResource.LabelAlwaysSendByEmailInfo2;
            // Without a saved choice the flag defaults to true.
            AlwaysSendByEmail = Settings.GetBool("ALWAYS_SEND_BY_MAIL_DEFINED") ? Settings.GetBool("ALWAYS_SEND_BY_MAIL") : true;
            GetEmailAddressToSend();
            RegisteCommand();
            AddValidationRules();
        }

        void RegisteCommand()
        {
            ClosePopUpCommand = new Command(ClosePopUp);
            AddEmailCommand = new Command(AddEmail);
            ConfirmEmailCommand = new Command(ConfirmEmailSetup);
            DeleteEmailCommand = new Command<string>(DeleteEmail);
        }

        void GetEmailAddressToSend()
        {
            // An empty or missing setting yields an empty list. Otherwise the text is split on
            // commas without trimming.
            var emailLs = Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS");
            EmaislList = new List<string>();
            if (!string.IsNullOrEmpty(emailLs))
                EmaislList = emailLs.Split(",").ToList();
        }

        void AddEmail()
        {
            // The input is trimmed and validated only while fewer than six addresses are listed.
            // Duplicate addresses are not checked.
            if (EmaislList.Count < MAX_EMAILS_ALLOWED && IsValidEmail())
            {
                EmaislList.Add(Email.Value);
                Email.Value = string.Empty;
                var ls = EmaislList;
                EmaislList = new List<string>(ls);
            }
                
        }
        void DeleteEmail(string email)
        {
            // Remove deletes only the first matching entry, and an address that is not listed
            // leaves the list as it is.
            EmaislList.Remove(email);
            var ls = EmaislList;
            EmaislList = new List<string>(ls);
        }

        async void ClosePopUp()
        {
            await _navigationService.GoBackAsync();
        }

        void ConfirmEmailSetup()
        {
            // Stored comma-joined, the same form GetEmailAddressToSend splits. An empty list
            // stores an empty string.
            string allEmails = string.Join(",", EmaislList.ToArray());
            Settings.Put("DEFAULT_SEND_MAIL_ADDRESS", allEmails);
            // Marks the flag as chosen, so later loads read ALWAYS_SEND_BY_MAIL instead of
            // defaulting to true.
            Settings.Put("ALWAYS_SEND_BY_MAIL_DEFINED", true.ToString());
            Settings.Put("ALWAYS_SEND_BY_MAIL", AlwaysSendByEmail.ToString());
            ClosePopUp();
        }

        void AddValidationRules()
        {
            Email.Validations.Add(new IsNotNullOrEmptyRule<string>() { ValidationMessage = LenguageResource.LabelEmailRequired });
            Email.Validations.Add(new IsValidEmailRule<string>() { ValidationMessage = LenguageResource.LabelEmailInvalid });
        }

        bool IsValidEmail()
        {
            // Trimming changes Email.Value itself, so the trimmed text is what gets added to the
            // list.
            Email.Value = Email.Value?.Trim();
            return Email.Validate();
        }
    }
}
