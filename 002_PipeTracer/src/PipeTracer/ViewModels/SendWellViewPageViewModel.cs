/*
 * Collects a well, a library description, a depth and a run date, then sends the tubes of the
 * current tally to WellView. Initialize starts a background task that refreshes the user's
 * profiles when needed and then either opens a profile picker or loads libraries for the stored
 * profile. SerchWell looks up wells matching WellText and opens GenericList2Page. Both pickers
 * report back through OnNavigatedTo, told apart by "RequestCode". Send validates the fields, loads
 * the tubes of the static TallyPageViewModel.Tally and hands everything to PrepareInfoWellView,
 * then goes back with a toast or shows an error. The "AppProfile" and "DateGetUserProfile"
 * settings carry state between runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud.WellView;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using Newtonsoft.Json;
using PipeTracerShared.Services;

namespace PipeTracer.ViewModels
{
    public class SendWellViewPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        private const string ApplicationName = "WellView";

        /// <summary>
        /// Passed as "RequestCode" to GenericList2Page and compared in OnNavigatedTo to tell which
        /// picker returned. The two values only need to differ.
        /// </summary>
        private static readonly int SELECT_PROFILE_REQUEST_CODE = 3;
        private static readonly int SELECT_WELL_REQUEST_CODE = 1;
        private const string MainProfile = "All Data";

        /// <summary>
        /// Created in Initialize and used by Send, so Send depends on Initialize having run.
        /// </summary>
        private WellViewModel _wellViewModel;
        /// <summary>
        /// Filled only when GetUserProfile actually calls the service. ShowProfiles treats null or
        /// empty as a failure to get profiles.
        /// </summary>
        private List<string> _profiles;

        /// <summary>
        /// Result of the last well search. OnNavigatedTo looks up the picked well here by name.
        /// </summary>
        private List<WellResponse> _wells;
        public List<WellResponse> Wells
        {
            get { return _wells; }
            set
            {
                if (Equals(Wells, value))
                    return;

                _wells = value;
                OnPropertyChanged(nameof(Wells));
            }
        }

        private WellResponse _wellSelected;

        public WellResponse WellSelected
        {
            get { return _wellSelected; }
            set
            {
                if (Equals(_wellSelected, value))
                    return;

                _wellSelected = value;
                OnPropertyChanged(nameof(WellSelected));
            }
        }

        private List<LibraryCS> _descriptionList;

        public List<LibraryCS> DescriptionList
        {
            get { return _descriptionList; }
            set
            {
                if (Equals(DescriptionList, value))
                    return;

                _descriptionList = value;
                RaisePropertyChanged(nameof(DescriptionList));
            }
        }

        private LibraryCS _descriptionListSelected;

        public LibraryCS DescriptionListSelected
        {
            get { return _descriptionListSelected; }
            set
            {
                if (Equals(_descriptionListSelected, value))
                    return;

                _descriptionListSelected = value;
                RaisePropertyChanged(nameof(DescriptionListSelected));
            }
        }

        private string _wellText;

        public string WellText
        {
            get { return _wellText; }
            set
            {
                if (string.Equals(_wellText, value, StringComparison.Ordinal))
                    return;

                _wellText = value;
                RaisePropertyChanged(nameof(WellText));
            }
        }

        private string _depthText;

        public string DepthText
        {
            get { return _depthText; }
            set
            {
                if (string.Equals(_depthText, value, StringComparison.Ordinal))
                    return;

                _depthText = value;
                OnPropertyChanged(nameof(DepthText));
            }
        }

        private DateTime dateTime;
        public DateTime RunDate
        {
            get { return dateTime; }
            set
            {
                if (DateTime.Equals(dateTime, value))
                    return;

                dateTime = value;
                RaisePropertyChanged(nameof(RunDate));
            }
        }

        private string _depthValue;

        public string DepthValue
        {
            get { return _depthValue; }
            set
            {
                if (string.Equals(_depthValue, value, StringComparison.Ordinal))
                    return;

                _depthValue = value;
                RaisePropertyChanged(nameof(DepthValue));
            }
        }

        private Command searchCommand;
        private Command _clearFieldsCommand;
        private Command _sendCommand;

        /// <summary>
        /// Each of these command setters raises a change only for a different instance.
        /// RegisterCommands assigns each command once, from the constructor.
        /// </summary>
        public Command SerchWellCommand
        {
            get
            {
                return searchCommand;
            }
            set
            {
                if (object.Equals(searchCommand, value))
                    return;
                else
                {
                    searchCommand = value;
                    OnPropertyChanged(nameof(SerchWellCommand));
                }
            }
        }

        public Command ClearFieldsCommand
        {
            get
            {
                return _clearFieldsCommand;
            }
            set
            {
                if (object.Equals(ClearFieldsCommand, value))
                    return;
                else
                {
                    _clearFieldsCommand = value;
                    OnPropertyChanged(nameof(ClearFieldsCommand));
                }
            }
        }

        public Command SendCommand
        {
            get
            {
                return _sendCommand;
            }
            set
            {
                if (object.Equals(SendCommand, value))
                    return;
                else
                {
                    _sendCommand = value;
                    OnPropertyChanged(nameof(SendCommand));
                }
            }
        }

        private Command<string> infoCommand;
        public Command<string> ViewInfoCommand
        {
            get
            {
                return infoCommand;
            }
            set
            {
                if (object.Equals(ViewInfoCommand, value))
                    return;
                else
                {
                    infoCommand = value;
                    OnPropertyChanged(nameof(ViewInfoCommand));
                }
            }
        }

        public SendWellViewPageViewModel(INavigationService navigationService,
            IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            // Commands and the depth label are set up here, before Prism calls Initialize.
            RegisterCommands();
            BuildDepthTRext();
        }

        public override void Initialize(INavigationParameters parameters)
        {
            // Cleared at the end of the background task. SerchWellCommand's can-execute check
            // reads this flag.
            IsBusy = true;
            // This task is not awaited, so Initialize goes on to set WellText, RunDate and
            // _wellViewModel while profiles are still loading.
            Task.Run(async () =>
            {
                await GetUserProfile();
                await Task.Delay(1000);
                // An empty AppProfile here means none was stored, or GetUserProfile cleared one
                // the service no longer offers. The user must then pick a profile; otherwise
                // libraries load for the stored one.
                if (string.IsNullOrEmpty(Settings.GetString("AppProfile")))
                {
                    ShowProfiles();
                }
                else
                {
                    await GetLibraries();
                }

                IsBusy = false;
                
            });
            
            base.Initialize(parameters);


            if (parameters.ContainsKey("Well"))
            {
                WellText = (string)parameters["Well"];
            }

            RunDate = DateTime.Today;
            _wellViewModel = new WellViewModel();
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            if (parameters.ContainsKey("ItemSelected"))
            {
                // Only read when "ItemSelected" is present, so the picker must always return both
                // keys.
                int requestCode = (int)parameters["RequestCode"];
                if (requestCode == SELECT_WELL_REQUEST_CODE)
                {
                    var wellSelected = (KeyValuePair<string, string>)parameters["ItemSelected"];
                    WellText = wellSelected.Value;
                    // The picker returns the chosen pair of IdWell and WellName, but the lookup
                    // goes by name. If two wells share a name, the first one wins.
                    WellSelected = Wells.Where(x => x.WellName.Equals(WellText)).FirstOrDefault();
                }

                if (requestCode == SELECT_PROFILE_REQUEST_CODE)
                {
                    var profileSelected = (KeyValuePair<string, string>)parameters["ItemSelected"];
                    // The choice is persisted, so later runs skip the picker until GetUserProfile
                    // clears it.
                    Settings.Put("AppProfile", profileSelected.Value);
                    await GetLibraries();
                }
            }
        }

        private void RegisterCommands()
        {
            // Execute comes from the base class. The can-execute delegate returns false while
            // IsBusy is true.
            SerchWellCommand = new Command(async () => await Execute(SerchWell), () => !IsBusy);
            ClearFieldsCommand = new Command(ClearFields);
            SendCommand = new Command(Send);
            ViewInfoCommand = new Command<string>(ViewInfo);
        }

        private async Task SerchWell()
        {
            try
            {
                // WellText is the search term, and Wells is replaced by the service result.
                Wells = await WSClient.GetWellViewWells(WellText);
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                return;
            }

            // An empty result clears any earlier selection, so Send will refuse to run until a new
            // well is picked.
            if (!Wells.Any())
            {
                WellSelected = null;
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_wellview_well_not_found);
                return;
            }

            // IdWell must be unique within the result, since ToDictionary throws on a repeated
            // key. This code sits outside the try block.
            var parameters = new NavigationParameters
            {
                { "ItemsList", JsonConvert.SerializeObject(Wells.ToDictionary(k => k.IdWell, v => v.WellName)) },
                { "RequestCode", SELECT_WELL_REQUEST_CODE },
                { "TitleModal", LenguageResource.LabelWell }
            };
            await _navigationService.NavigateAsync("GenericList2Page", parameters);
        }

        // The profiles are read once a day to check the one chosen, and whenever none is chosen to offer them.
        private Task GetUserProfile()
        {
            return Task.Run(async () =>
            {
                // The service is skipped only when a date for today is cached and a profile is
                // stored. For example, a cache dated today with "AppProfile" set returns at once,
                // while a cache dated yesterday calls the service.
                if (!WithoutCallingServiceUserProfile() && !string.IsNullOrEmpty(Settings.GetString("AppProfile")))
                    return;

                try
                {
                    _profiles = await WSClient.GetWellViewProfiles();
                    // Written with the current culture's default format and read back by
                    // DateTime.Parse in WithoutCallingServiceUserProfile.
                    Settings.Put("DateGetUserProfile", DateTime.Today.ToString());
                    // A stored profile missing from the fresh list is cleared, so Initialize will
                    // show the picker.
                    if (!_profiles.Contains(Settings.GetString("AppProfile")))
                        Settings.Put("AppProfile", string.Empty);
                }
                catch (Exception ex)
                {
                    // Failures are only logged. _profiles keeps its earlier value, which is null
                    // on a first run, so ShowProfiles then shows its error dialog.
                    Logger.Error("GetUserProfile", ex.Message);
                }
            });
        }

        /// <summary>
        /// Called from Initialize's background task when no profile is stored. It opens the same
        /// picker page used for wells, with profile names as both keys and values.
        /// </summary>
        private async void ShowProfiles()
        {
            if (_profiles == null || !_profiles.Any())
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_wellview_error_gettingprofile);
                return;
            }

            var parameters = new NavigationParameters
            {
                { "ItemsList", JsonConvert.SerializeObject(_profiles.ToDictionary(k => k, v => v)) },
                { "RequestCode", SELECT_PROFILE_REQUEST_CODE },
                { "TitleModal", LenguageResource.LabelUserProfile }
            };
            await _navigationService.NavigateAsync("GenericList2Page", parameters);
        }

        /// <summary>
        /// Fills DescriptionList from the libraries of the stored profile and preselects the first
        /// entry. On failure it logs the error and shows the profile error dialog, and the earlier
        /// list stays in place.
        /// </summary>
        private Task GetLibraries()
        {
            return Task.Run(async () =>
            {
                try
                {
                    var libraries = await WSClient.GetWellViewLibraries(Settings.GetString("AppProfile"));
                    DescriptionList = libraries.Select(l => new LibraryCS { Name = l.Description }).ToList();
                    DescriptionListSelected = DescriptionList.FirstOrDefault();
                }
                catch (Exception ex)
                {
                    Logger.Error("GetLibraries", ex.Message);
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_wellview_error_gettingprofile);
                }
            });
        }

        /// <summary>
        /// Returns true when the profile service should be called: when no date is cached, or the
        /// cached date is not today.
        /// </summary>
        private bool WithoutCallingServiceUserProfile()
        {
            string dateCache = Settings.GetString("DateGetUserProfile");
            return string.IsNullOrEmpty(dateCache) || DateTime.Parse(dateCache) != DateTime.Today;
        }

        private void BuildDepthTRext()
        {
            // Units 1 and 3 label depth in "m", and 2 uses the inches label. Any other value
            // leaves DepthText unset.
            switch (Settings.GetInt("UNITS_SYSTEM"))
            {
                case 1:
                    DepthText = string.Format(LenguageResource.LabelDepth, "m");
                    break;
                case 2:
                    DepthText = string.Format(LenguageResource.LabelDepth, LenguageResource.LabelInches);
                    break;
                case 3:
                    DepthText = string.Format(LenguageResource.LabelDepth, "m");
                    break;
            }
        }


        /// <summary>
        /// Resets the form to its start state, but with DateTime.Now instead of Today. Send formats
        /// only the date part, so the time does not reach WellView.
        /// </summary>
        private void ClearFields()
        {
            WellText = string.Empty;
            WellSelected = null;
            DescriptionListSelected = DescriptionList?.FirstOrDefault();
            DepthValue = string.Empty;
            RunDate = DateTime.Now;
        }

        private async void Send()
        {
            if (ValidateFields())
            {
                IsBusy = true;
                // ValidateFields accepts an empty depth, which is sent as 0.0.
                if (string.IsNullOrEmpty(DepthValue))
                {
                    DepthValue = "0.0";
                }

                // The tubes come from the static TallyPageViewModel.Tally, not from this page's
                // navigation parameters.
                var tubes = await TallyPageViewModel.Tally.LoadTubes(TallyPageViewModel.Tally.GetTubes());
               
                // The depth is parsed with the invariant culture, the same culture ValidateFields
                // checked. The run date goes out as month/day/year with the invariant culture,
                // whatever the device locale.
                if (await _wellViewModel.PrepareInfoWellView(WellSelected.IdWell, DescriptionListSelected.Name,
                    Double.Parse(DepthValue, CultureInfo.InvariantCulture),
                    RunDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), TallyPageViewModel.Tally, tubes, DeviceId))
                {
                    // Records the Id of the last tally sent successfully.
                    Settings.Put("LastTallySendWellView", TallyPageViewModel.Tally.Id);
                    SuccessWellView();
                }
                else
                {
                    ErrorWellView(LenguageResource.Text_wellview_send_error);
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows its dialog without
        /// awaiting it and returns false. A missing description reuses the profile error text,
        /// since that list comes from the profile's libraries.
        /// </summary>
        private bool ValidateFields()
        {
            if (WellSelected == null)
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_well_invalid);
                return false;
            }

            if (DescriptionListSelected == null)
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_wellview_error_gettingprofile);
                return false;
            }

            // Digits must use the invariant culture. "1,234.5" passes because thousands separators
            // are allowed, while "1.234,5" fails.
            if (!string.IsNullOrEmpty(DepthValue) && !double.TryParse(DepthValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_deph_invalid);
                return false;
            }


            return true;
        }


        /// <summary>
        /// Clears IsBusy and goes back before showing the toast. The toast service is registered on
        /// each call, just before it is fetched.
        /// </summary>
        public async void SuccessWellView()
        {
            IsBusy = false;
            await _navigationService.GoBackAsync();

            DependencyService.Register<IToastMessage>();
            DependencyService.Get<IToastMessage>().LongAlert(LenguageResource.Text_wellview_send_succes);
        }

        /// <summary>
        /// Clears IsBusy and shows the fixed send-error dialog from a background task. The dialog
        /// call is not awaited inside it.
        /// </summary>
        public async void ErrorWellView(string message)
        {
            await Task.Run(() =>
            {
                IsBusy = false;
                
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_wellview_send_error);
            });
        }

        /// <summary>
        /// Maps the field name passed as the command parameter to its help text. Any other value
        /// shows an empty message.
        /// </summary>
        private async void ViewInfo(string type)
        {
            string message = string.Empty;
            switch (type)
            {
                case "Depth":
                    message = LenguageResource.Text_info_depth;
                    break;
                case "RunDate":
                    message = LenguageResource.Text_info_rundate;
                    break;
                case "Well":
                    message = LenguageResource.Text_info_well;
                    break;
                default:
                    message = string.Empty;
                    break;
            }

            await _dialogService.ShowDialogAsync(LenguageResource.TitleAttention, message, "Ok");
        }
    }
}
