/*
 * Builds the options menu for an archived tally and turns each option choice into back navigation.
 * The constructor reads the tally currently held in TallyPageViewModel.Tally, so that tally must
 * already be set when this view model is created. Default visibility is applied first and then
 * adjusted by tally type. ActionBar goes back and then either passes parameters to the previous
 * page or sends a MessagingCenter message from this instance.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Common;
using Prism.Navigation;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class MenuOptionsArchivedTalliesPageViewModel : ViewModelBase
    {
        private INavigationService _navigationService;
        private const string STANDS_DEFAULT = "2";

        /// <summary>
        /// Each read builds a new command, and it can execute only while IsBusy is false.
        /// </summary>
        public Command<string> MenuOptionsBarCommand => new Command<string>((string action) => { ActionBar(action); },
           (string action) => !IsBusy);

        private string editTallyLabel;
        public string EditTallyLabel
        {
            get => editTallyLabel;
            set
            {
                if (string.Equals(editTallyLabel, value, System.StringComparison.Ordinal)) return;
                editTallyLabel = value;
                OnPropertyChanged();
            }
        }

        private bool _menuWellViewVisible;
        public bool MenuWellViewVisible
        {
            get => _menuWellViewVisible;
            set
            {
                if (_menuWellViewVisible == value)
                    return;
                _menuWellViewVisible = value;
                OnPropertyChanged();
            }
        }
        private bool _menuCreateRunningTallyVisible;
        public bool MenuCreateRunningTallyVisible
        {
            get => _menuCreateRunningTallyVisible;
            set
            {
                if (_menuCreateRunningTallyVisible == value)
                    return;
                _menuCreateRunningTallyVisible = value;
                OnPropertyChanged();
            }
        }
        private bool _menuTallyUploadedToQuadebexVisible;
        public bool MenuTallyUploadedToQuadebexVisible
        {
            get => _menuTallyUploadedToQuadebexVisible;
            set
            {
                if (_menuTallyUploadedToQuadebexVisible == value)
                    return;
                _menuTallyUploadedToQuadebexVisible = value;
                OnPropertyChanged();
            }
        }

        private bool menuNewVersionVisible;
        public bool MenuNewVersionVisible
        {
            get => menuNewVersionVisible;
            set
            {
                if (menuNewVersionVisible == value)
                    return;
                menuNewVersionVisible = value;
                OnPropertyChanged();
            }
        }

        private string _standSelected;
        public string StandSelected
        {
            get => _standSelected;
            set
            {
                if (string.Equals(_standSelected, value, System.StringComparison.Ordinal)) return;
                _standSelected = value;
                RaisePropertyChanged("StandSelected");
            }
        }
        public MenuOptionsArchivedTalliesPageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            InitializeComponents();
        }

        /// <summary>
        /// Initialize property values and configure view for some Tallys
        /// </summary>
        private void InitializeComponents()
        {
            EditTallyLabel = LenguageResource.LabelEditTally;
            MenuWellViewVisible = false;
            MenuNewVersionVisible = true;
            MenuCreateRunningTallyVisible = false;
            MenuTallyUploadedToQuadebexVisible = false;
            // This has to run after the defaults above, because it switches individual flags on or
            // off by tally type; in the other order the defaults would undo that setup.
            ConfigViewByTallyType();
        }

        /// <summary>
        /// Configure view components depending on the type of Tally
        /// </summary>
        private void ConfigViewByTallyType()
        {
            string displayName = string.Empty;
            // The Type string picks the case, and the casts below rely on it matching the tally's
            // concrete class.
            switch (TallyPageViewModel.Tally.Type)
            {
                case "tallys_in":
                    displayName = LenguageResource.LabelInboudTally;
                    break;
                case "tallys_out":
                    displayName = LenguageResource.LabelOutboundTally;
                    // Only when this flag on the outbound tally is true does the edit option
                    // become a display option and the uploaded indicator appear.
                    if (((TallyOut)TallyPageViewModel.Tally).IsTallyOnSap)
                    {
                        EditTallyLabel = LenguageResource.LabelDisplayTally;
                        MenuTallyUploadedToQuadebexVisible = true;
                    }
                    break;
                case "tallys_inspection":
                    displayName = LenguageResource.LabelInspectionTally;
                    break;
                case "pipe_overview":
                    displayName = LenguageResource.TitlePipeDisplay;
                    break;
                case "tallys_running":
                    MenuWellViewVisible = Settings.GetBool("IsAuthWellView");
                    
                    // A running type Id of 1 shows the create-running-tally option and the
                    // reception label; any other Id keeps the running label.
                    if (((TallyRunning)TallyPageViewModel.Tally).TallyRunningType.Id.Equals(1))
                    {
                        MenuCreateRunningTallyVisible = true;
                        displayName = LenguageResource.LabelReceptionTally;
                    }
                    else
                    {
                        // Check if it has an id asigned by the FISE server to know if the version has been sent
                        MenuNewVersionVisible = string.IsNullOrEmpty(((TallyRunning)TallyPageViewModel.Tally).FiseJobID);
                        displayName = LenguageResource.LabelRunningTally;
                    }
                    break;
                case "tallys_marking":
                    // Marking tallies never offer a new version, and their label is computed from
                    // the tally instead of taken from a fixed resource.
                    MenuNewVersionVisible = false;
                    displayName = PipeTracer.Utilities.TallyUtils.GetTallyMarkingDisplayName((TallyMarking)TallyPageViewModel.Tally);
                    break;
                default:
                    break;
            }
            // An unknown Type leaves displayName empty, so the title becomes " options".
            Title = displayName + " options";
        }

        /// <summary>
        /// Action that invokes the respective method when pressing on some option
        /// </summary>
        public async void ActionBar(string action)
        {
            NavigationParameters parameters = new NavigationParameters();
            switch (action)
            {
                case "NewVersion":
                    // The message is sent only after the back navigation has finished, so it goes
                    // out once this menu has been dismissed.
                    await _navigationService.GoBackAsync();
                    MessagingCenter.Send<MenuOptionsArchivedTalliesPageViewModel>(this, "CreateNewVersion");
                    break;
                case "EditTally":
                    // Add the parameter indicating to go to edit mode
                    parameters.Add("EditTally", true);
                    // Unlike the message-based options, editing is passed as a navigation
                    // parameter, so the previous page has to read "EditTally" when it is navigated
                    // back to.
                    await _navigationService.GoBackAsync(parameters);
                    break;
                case "SendWellView":
                    await _navigationService.GoBackAsync();
                    Xamarin.Forms.MessagingCenter.Send<MenuOptionsArchivedTalliesPageViewModel>(this, "SendWellView");
                    break;
                case "CreateNewRunningTally":
                    // Add the parameter indicating that it should initialize for a Running Tally
                    parameters.Add("CreateNewRunningTally", true);
                    // Any action string not listed here does nothing, and no navigation happens.
                    await _navigationService.GoBackAsync(parameters);
                    break;
            }
        }
    }
}
