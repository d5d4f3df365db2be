/*
 * The hub shown after sign-in. OpenPageCommand opens the page whose name it is given
 * ("YardOperationsPage", "RigOperationsPage", "ArchivedTalliesPage", "FileManagerPage");
 * the side bar comes from ViewModelBase (ShowSideBarCommand). When it is first shown, the
 * remote configuration's platform versions ask for the update the installed version needs, and
 * the release notes of a version installed since they were last shown are shown once.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class HomePageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        private Command<string> openPageCommand;
        private bool versionChecked;

        public Command<string> OpenPageCommand
        {
            get => openPageCommand;
            set
            {
                if (Equals(OpenPageCommand, value))
                {
                    return;
                }

                openPageCommand = value;
                OnPropertyChanged();
            }
        }

        public HomePageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            OpenPageCommand = new Command<string>(OpenPage, x => CanNavigate);
        }

        private async void OpenPage(string page)
        {
            if (!CanNavigate)
                return;

            CanNavigate = false;
            await _navigationService.NavigateAsync(page);
            CanNavigate = true;
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            if (versionChecked)
                return;
            versionChecked = true;
            CheckVersion();
        }

        // The SETTINGS_FIREBASE entry for PlatformVersions names the parameter that holds both the
        // platform versions ("platforms") and the release notes ("release_notes").
        private async void CheckVersion()
        {
            try
            {
                var remoteConfig = DependencyService.Get<IFirebaseRemoteConfigServices>();
                string enviroment = Settings.GetString("SETTINGS_FIREBASE").Split('|').FirstOrDefault(d => d.Contains(WSClient.SYNC_PLATFORM_VERSIONS_KEY));
                var platformVersions = await remoteConfig.GetPlatformVersions(enviroment);
                if (platformVersions != null && await UpdateApp(platformVersions))
                    return;
                var releaseNotes = await remoteConfig.GetReleaseNotes(enviroment);
                if (releaseNotes != null)
                    await ShowReleaseNotes(releaseNotes);
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(CheckVersion), ex.Message);
            }
        }

        // Asks for the update the status calls for; true when the user goes to the store.
        private async Task<bool> UpdateApp(PlatformVersions platformVersions)
        {
            var updater = new VersionUpdater(platformVersions);
            var status = updater.GetAndroidVersionUpdaterStatus(AppInfo.VersionString);
            if (status == VersionUpdaterStatus.NoVersionUpdateRequired)
                return false;

            string latestVersion = platformVersions.platforms.First(platform => platform.Name.Equals("android")).LatestVersion;
            string limitDate = updater.GetFormatedAndroidExpirationDate();
            bool update = true;
            switch (status)
            {
                case VersionUpdaterStatus.RequiredVersionUpdate:
                    await _dialogService.ShowDialogAsync(LenguageResource.TitleNewVersionAvaliable,
                        string.Format(LenguageResource.Text_new_version_avaliable_required, latestVersion, limitDate), LenguageResource.LabelUpdate);
                    break;
                case VersionUpdaterStatus.RequiredVersionUpdateUntilSpecificDate:
                    update = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleNewVersionAvaliable,
                        string.Format(LenguageResource.Text_new_version_avaliable_until_date, latestVersion, limitDate) + "\n\n" + string.Format(LenguageResource.Text_release_notes_message, limitDate),
                        LenguageResource.LabelUpdate, LenguageResource.LabelLater);
                    break;
                case VersionUpdaterStatus.OptionalVersionUpdate:
                    update = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleNewVersionAvaliable,
                        string.Format(LenguageResource.Text_new_version_avaliable, latestVersion), LenguageResource.LabelUpdate, LenguageResource.LabelLater);
                    break;
            }
            if (update)
                DependencyService.Get<IVersionUpdate>().OpenAppInStore();
            return update;
        }

        // The notes of the installed version show once: RELEASE_NOTES_VERSION keeps the version they were shown for.
        private async Task ShowReleaseNotes(ReleaseNotes releaseNotes)
        {
            string installedVersion = AppInfo.VersionString;
            if (Settings.GetString("RELEASE_NOTES_VERSION") == installedVersion)
                return;
            string notes = new ReleaseNotesManager(releaseNotes).GetAndroidReleaseNotes(installedVersion);
            Settings.Put("RELEASE_NOTES_VERSION", installedVersion);
            if (!string.IsNullOrEmpty(notes))
                await _dialogService.ShowOkDialogAsync(LenguageResource.LabelApplicationVersion, notes);
        }
    }
}
