/*
 * View model for a settings popup that edits two tally limits and shows when the database was last
 * updated. The constructor loads the limits and date from Settings, and confirming writes the
 * limits back and closes the popup. Update and restore are passed to the IUpdateDb implementation
 * from DependencyService, with this view model as the IUpdateDbListener. That implementation
 * reports back through SetUpdateDbResult or SetRestoreDbResult, which show the outcome and clear
 * IsBusy. Opening the popup with an "UpdateHome" parameter starts an update at once, and the popup
 * closes itself when the result arrives.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using System;
using System.Text;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using PipeTracer.Utilities;
using FFImageLoading.Forms;
using PipeTracerShared.Model;

namespace PipeTracer.ViewModels.Popups
{
    public class DataBseSettingsPageViewModel : ViewModelBase, IUpdateDbListener
    {
        public INavigationService _navigationService;
        IDialogService _dialogService;

        /// <summary>
        /// Set only when the page is opened with "UpdateHome". It makes SetUpdateDbResult go back
        /// before showing the result, and is reset there so that a retried update doesn't navigate
        /// back a second time.
        /// </summary>
        private bool updateHomePage = false;

        private Command _closePopUpCommand;
        public Command ClosePopUpCommand
        {
            get
            {
                return _closePopUpCommand;
            }
            set
            {
                if (object.Equals(_closePopUpCommand, value))
                    return;

                _closePopUpCommand = value;
                OnPropertyChanged(nameof(ClosePopUpCommand));

            }
        }

        private Command _updateDataBaseCommand;
        public Command UpdateDataBaseCommand
        {
            get
            {
                return _updateDataBaseCommand;
            }
            set
            {
                if (object.Equals(_updateDataBaseCommand, value))
                    return;

                _updateDataBaseCommand = value;
                OnPropertyChanged(nameof(UpdateDataBaseCommand));

            }
        }

        private Command _restoreDatabaseCommand;
        public Command RestoreDatabaseCommand
        {
            get
            {
                return _restoreDatabaseCommand;
            }
            set
            {
                if (object.Equals(_restoreDatabaseCommand, value))
                    return;

                _restoreDatabaseCommand = value;
                OnPropertyChanged(nameof(RestoreDatabaseCommand));

            }
        }


        private Command _confirmDataBaseChangesCommand;
        public Command ConfirmDataBaseChangesCommand
        {
            get
            {
                return _confirmDataBaseChangesCommand;
            }
            set
            {
                if (object.Equals(_confirmDataBaseChangesCommand, value))
                    return;

                _confirmDataBaseChangesCommand = value;
                OnPropertyChanged(nameof(ConfirmDataBaseChangesCommand));

            }
        }

        private int _daysToKeppTallies;
        public int DaysToKeppTallies
        {
            get { return _daysToKeppTallies; }
            set
            {
                if (_daysToKeppTallies == value)
                    return;
                _daysToKeppTallies = value;
                OnPropertyChanged(nameof(DaysToKeppTallies));
            }
        }

        private int _maxTallies;
        public int MaxTallies
        {
            get { return _maxTallies; }
            set
            {
                if (_maxTallies == value)
                    return;
                _maxTallies = value;
                OnPropertyChanged(nameof(MaxTallies));
            }
        }

        private string _lastUpdateDate;
        public string LastUpdateDate
        {
            get { return _lastUpdateDate; }
            set
            {
                if (string.Equals(_lastUpdateDate, value, StringComparison.Ordinal))
                    return;
                _lastUpdateDate = value;
                OnPropertyChanged(nameof(LastUpdateDate));
            }
        }





        public DataBseSettingsPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterCommands();
            FillFieldsData();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Only the key's presence is checked; its value is never read. The update is queued on
            // the main thread rather than run inside the navigation callback.
            if (parameters.ContainsKey("UpdateHome"))
            {
                updateHomePage = true;
                Device.BeginInvokeOnMainThread(() => { UpdateDataBase(); });

            }
        }

        private void RegisterCommands()
        {
            ClosePopUpCommand = new Command(ClosePopUp);
            UpdateDataBaseCommand = new Command(UpdateDataBase);
            RestoreDatabaseCommand = new Command(RestoreDataBase);
            ConfirmDataBaseChangesCommand = new Command(ConfirmDataBaseChabges);

        }

        /// <summary>
        /// Settings.GetInt returning 0 is treated as "not set": a stored 0 for NUMBER_TALLIES_LIMIT
        /// shows as 100, and a stored 0 for DAY_LIMIT shows as 30.
        /// </summary>
        private void FillFieldsData()
        {
            MaxTallies = Settings.GetInt("NUMBER_TALLIES_LIMIT");
            if(MaxTallies == 0)
            {
                MaxTallies = 100;
            }

            DaysToKeppTallies = Settings.GetInt("DAY_LIMIT");
            if(DaysToKeppTallies == 0)
            {
                DaysToKeppTallies = 30;
            }

            DateTime val;
            // If the stored date doesn't parse, LastUpdateDate is left as it was, which is null on
            // a freshly built view model.
            if (DateTime.TryParse(Settings.GetString("LAST_DATE_DB_UPDATED"), out val))
            {
                // The display format is fixed to MM/dd/yyyy whatever the culture, while the stored
                // value comes from DateTime.ToString() in SetUpdateDbResult and is parsed back
                // here.
                LastUpdateDate = string.Format(LenguageResource.LabelLastUpdateDate, val.ToString("MM/dd/yyyy"));
            }
        }

        /// <summary>
        /// Applies the same zero defaults before saving, so a user who enters 0 days stores 30.
        /// Other values, negatives included, are saved unchanged.
        /// </summary>
        private async void ConfirmDataBaseChabges()
        {
            if(MaxTallies == 0)
            {
                MaxTallies = 100;
            }

            if (DaysToKeppTallies == 0)
            {
                DaysToKeppTallies = 30;
            }

            Settings.Put("NUMBER_TALLIES_LIMIT", MaxTallies.ToString());
            Settings.Put("DAY_LIMIT", DaysToKeppTallies.ToString());
            await _navigationService.GoBackAsync();
        }

        private async void ClosePopUp()
        {
            await _navigationService.GoBackAsync();
        }


        /// <summary>
        /// The busy indicator stays on after this returns. It is cleared only when
        /// SetUpdateDbResult runs, either from the listener callback or from the catch below.
        /// </summary>
        private void UpdateDataBase()
        {
            ActivityIndicatiorMessage = LenguageResource.LabelUpdatingDatabase;
            IsBusy = true;


            try
            {
                
     

                DependencyService.Register<IUpdateDb>();
                // Passing this as the listener is how the result gets back. An exception thrown
                // here is reported as a failed update, which gives the user the retry prompt.
                DependencyService.Get<IUpdateDb>().UpdateDatabase(this);


            }
            catch (Exception ex)
            {
                SetUpdateDbResult(false);
            }

        }

        private void RestoreDataBase()
        {
            ActivityIndicatiorMessage = LenguageResource.LabelRestoringDatabase;
            IsBusy = true;
            try
            {
                // The last-update date is cleared before the restore starts, so after a restore no
                // date is shown until the next successful update.
                Settings.Put("LAST_DATE_DB_UPDATED","");
                DependencyService.Register<IUpdateDb>();
                DependencyService.Get<IUpdateDb>().RestoreDatabase(this);
            }
            catch (Exception ex)
            {
                SetRestoreDbResult(false);
            }
        }

        /// <summary>
        /// Callback for IUpdateDb.UpdateDatabase. When the popup was opened from home, it navigates
        /// back first and only then shows the dialog.
        /// </summary>
        public async void SetUpdateDbResult(bool result)
        {
            if (updateHomePage)
            {
                await _navigationService.GoBackAsync();
                updateHomePage = false;
            }

            if (result)
            {
                DateTime val = DateTime.Now;

    
                // Stored with the default DateTime.ToString so that FillFieldsData can read it
                // back with DateTime.TryParse.
                Settings.Put("LAST_DATE_DB_UPDATED", val.ToString());
                LastUpdateDate = string.Format(LenguageResource.LabelLastUpdateDate, val.ToString("MM/dd/yyyy"));
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_database_update_ok);
            }

            else
            {
                // On failure the user is offered a retry. If they accept, UpdateDataBase runs
                // again and the early return leaves IsBusy true for that new attempt. Choosing
                // Later falls through and clears IsBusy.
                var isConfirm = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelDBUpdatedIncorrectly, LenguageResource.LabelUpdateNow, LenguageResource.LabelLater);

                if (isConfirm)
                {
                    UpdateDataBase();
                    return;
                   
                }
            }
            IsBusy = false;
            
            
            
        }


        /// <summary>
        /// Callback for IUpdateDb.RestoreDatabase. It shows a success or error dialog without
        /// offering a retry and always clears IsBusy afterwards.
        /// </summary>
        public async void SetRestoreDbResult(bool result)
        {
            if (result)
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_database_restore_ok);
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_database_fail_restore);
            }

            IsBusy = false;
        }

    }


}
