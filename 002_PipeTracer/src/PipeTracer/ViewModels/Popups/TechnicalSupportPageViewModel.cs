/*
 * Popup for technical support logging. On construction it loads the stored LOG_ENABLED flag into
 * the toggle and makes sure the application log folder exists. SendEmailCommand goes back and
 * tells the caller whether a current log file exists, and where it is. AceptCommand saves the
 * toggle to settings, asking for confirmation first when logging is being switched on, then closes
 * the popup.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Essentials;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracerShared.Local;

namespace PipeTracer.ViewModels.Popups
{
    public class TechnicalSupportPageViewModel : ViewModelBase
    {
        #region public objects

        public bool LogEnabled
        {
            get
            {
                return _logEnabled;
            }

            set
            {
                if (_logEnabled == value)
                    return;
                _logEnabled = value;
                OnPropertyChanged(nameof(LogEnabled));
            }
        }
        public Command SendEmailCommand
        {
            get
            {
                return _sendEmailCommand;
            }

            set
            {
                if (Equals(_sendEmailCommand, value))
                    return;
                _sendEmailCommand = value;
                OnPropertyChanged(nameof(SendEmailCommand));
            }
        }

        public Command AceptCommand
        {
            get
            {
                return _aceptCommand;
            }

            set
            {
                if (Equals(_aceptCommand, value))
                    return;
                _aceptCommand = value;
                OnPropertyChanged(nameof(AceptCommand));
            }
        }
        #endregion

        #region private objects and properties

        /// <summary>
        /// Publicly exposed; used only for back navigation in this class.
        /// </summary>
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        private bool _logEnabled;
        private Command _sendEmailCommand;
        private Command _aceptCommand;
        #endregion

        #region constructor
        public TechnicalSupportPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            SendEmailCommand = new Command(SendLog);
            AceptCommand = new Command(EnableDisableLog);
            // The toggle starts from the persisted setting, so the popup reflects the current
            // logging state.
            LogEnabled = PipeTracerShared.Utilities.Settings.GetBool("LOG_ENABLED");
            // Runs each time the view model is built, before any log file is looked up.
            CreateLogDirectoryForFiles();
        }
        #endregion

        #region override methods

        /// <summary>
        /// The caller gets SendLog true and LogPath only when the current log file exists on disk;
        /// otherwise it gets SendLog false alone.
        /// </summary>
        async void SendLog()
        {
            NavigationParameters parms = new NavigationParameters();

            string LogPath = PipeTracerShared.Utilities.Logger.CurrentLogFile;

            if (File.Exists(LogPath)) {
                parms.Add("SendLog", true);
                parms.Add("LogPath", LogPath);

            } else {
                parms.Add("SendLog", false);
            }

            await _navigationService.GoBackAsync(parms);
        }
        async void EnableDisableLog()
        {
            // Turning logging on needs the user's confirmation. If they decline, nothing is saved
            // and the popup still closes.
            if (LogEnabled) {
                var result = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_log_enable_confirmation, "Yes", "No");

                if (result) {
                    // The bool is stored as "true" or "false" in lowercase. RefreshConfig is
                    // called right after so the logger picks up the new setting.
                    PipeTracerShared.Utilities.Settings.Put("LOG_ENABLED", LogEnabled.ToString().ToLower());
                    PipeTracerShared.Utilities.Logger.RefreshConfig();
                }
            } else {
                // Turning logging off is saved immediately, without a dialog.
                PipeTracerShared.Utilities.Settings.Put("LOG_ENABLED", LogEnabled.ToString().ToLower());
                PipeTracerShared.Utilities.Logger.RefreshConfig();
            }

            // Closes the popup in every branch, without returning parameters.
            await _navigationService.GoBackAsync();
        }

        #endregion

        #region private methods

        private void CreateLogDirectoryForFiles()
        {
            PipeTracerShared.Local.FileSystem.CreateDirectory(PipeTracerShared.Local.FileSystem.AppLogFileFolderPath);
        }


        #endregion
    }
}
