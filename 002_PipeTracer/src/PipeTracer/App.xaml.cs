/*
 * Boots the Prism application. RegisterTypes fills the DryIoc container with the popup navigation
 * service, a singleton dialog service and the navigable pages. OnInitialized then turns on crash
 * reporting, initializes shared settings, loads the XAML, applies the saved UI language and
 * navigates to the login page inside a navigation page. SetLenguage reads the language name stored
 * in Application.Current.Properties and writes English there if none is stored. It then sets the
 * matching neutral culture on the current thread and on LenguageResource.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using PipeTracer.Globalization;
using PipeTracer.ViewModels;
using PipeTracer.ViewModels.Popups;
using PipeTracer.Views;
using PipeTracer.Views.Archived_Tallies;
using PipeTracer.Views.Cognex;
using PipeTracer.Views.File_Manager;
using PipeTracer.Views.Popups;
using PipeTracer.Views.Yard_Operations.Baptizer;
using PipeTracerShared.Utilities;
using Plugin.FirebaseCrashlytics;
using Prism;
using Prism.DryIoc;
using Prism.Ioc;
using Prism.Plugin.Popups;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer
{
    public partial class App : PrismApplication
    {
        public enum Theme { Light, Dark }

        /// <summary>
        /// Member names are also the strings stored under "LenguageSelected" and the text searched
        /// for in a culture's English name, so renaming a member changes both lookups.
        /// </summary>
        public enum Lenguages { English, Spanish, Romanian, Portuguese }

        /// <summary>
        /// Static and held only in memory, so one value is shared across the process and this class
        /// does not persist it.
        /// </summary>
        public static Theme AppTheme { get; set; }
        public static bool DoBack { get; set; }


        /// <summary>
        /// Prism's base constructor uses the initializer for platform-specific registrations and
        /// then drives RegisterTypes followed by OnInitialized.
        /// </summary>
        public App(IPlatformInitializer initializer) : base(initializer)
        {

        }

        /// <summary>
        /// Declared async void because it overrides a void method, so an exception thrown after the
        /// await is not returned to any caller.
        /// </summary>
        protected async override void OnInitialized()
        {
            // Enabled first so crashes in the remaining startup steps are reported.
            CrossFirebaseCrashlytics.Current.HandleUncaughtException(true);
            // Gives the shared Settings utility its SharedPreferences-backed store before any
            // later code reads settings.
            Settings.Init(new PipeTracer.Utilities.SharedPreferences());

            InitializeComponent();
            // Runs before navigation so the first page is built with the chosen culture already in
            // place.
            SetLenguage();
            // The URI pushes LogInPage inside a NavigationPage, and both keys resolve only because
            // RegisterTypes registered them under their type names.
            await NavigationService.NavigateAsync("NavigationPage/LogInPage");
            
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Lets popup pages be reached by name through Prism navigation, like ordinary pages.
            containerRegistry.RegisterPopupNavigationService();
            // As a singleton, every resolution of IDialogService returns the same DialogService
            // instance for the app's lifetime.
            containerRegistry.RegisterSingleton<BelreTo.Controls.CustomDialogs.Services.IDialogService, BelreTo.Controls.CustomDialogs.Services.DialogService>();

            // Pages registered without a view model get one through Prism's naming convention,
            // where the page type name is followed by "ViewModel". The navigation key is the
            // page's type name.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<LogInPage>();
            containerRegistry.RegisterForNavigation<HomePage>();
            containerRegistry.RegisterForNavigation<InternetConnectionFailedPage>();
            containerRegistry.RegisterForNavigation<IntroductionPage>();
            containerRegistry.RegisterForNavigation<RequestActivationPage>();
            containerRegistry.RegisterForNavigation<RegisterExternalUsersPage>();
            containerRegistry.RegisterForNavigation<LenguagePage>();
            containerRegistry.RegisterForNavigation<LoadingPage>();
            containerRegistry.RegisterForNavigation<AdvanceSettingsPage>();
            containerRegistry.RegisterForNavigation<YardOperationsPage>();
            containerRegistry.RegisterForNavigation<RigOperationsPage>();
            containerRegistry.RegisterForNavigation<GenericListPage>();
            containerRegistry.RegisterForNavigation<CammeraScannerPage>();
            containerRegistry.RegisterForNavigation<CameraCognexPage>();
            containerRegistry.RegisterForNavigation<TallyPage>();
            containerRegistry.RegisterForNavigation<EditContextDataPage>();
            containerRegistry.RegisterForNavigation<TubeDetailPage>();
            containerRegistry.RegisterForNavigation<SortTubesPage>();
            containerRegistry.RegisterForNavigation<OrderJoinNumberSubassemblyPage>();
            // These pairs name the view model explicitly, so it need not follow the naming
            // convention, as with CreationSubAssemblyPageModel below.
            containerRegistry.RegisterForNavigation<ArchivedTalliesPage, ArchivedTalliesPageViewModel>();
            containerRegistry.RegisterForNavigation<FileManagerPage, FileManagerPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Tally.SendWellViewPage, SendWellViewPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Tally.SelectTallyRunningItemsPage, SelectTallyRunningItemsPageViewModel>();
            containerRegistry.RegisterForNavigation<BaptizerDynamicPage, BaptizerDynamicPageViewModel>();
            containerRegistry.RegisterForNavigation<AddTubePage, AddTubePageViewModel>();
            containerRegistry.RegisterForNavigation<CreationSubAssemblyPage, CreationSubAssemblyPageModel>();
            containerRegistry.RegisterForNavigation<SubAssembliesDetailsPage, SubAssembliesDetailsPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.ConnectionsPage, ConnectionsPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.CyneniaSettingsPage, CyneniaSettingsPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.IncidenReportPage, IncidenReportPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.PipeAtributesSetUpPage, PipeAtributesSetUpPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.PrintSettingsPage, PrintSettingsPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.PrintSetupPage, PrintSetupPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.ZebraScannerSettingsPage, ZebraScannerSettingsPageViewModel>();
            containerRegistry.RegisterForNavigation<Views.Settings.ZebraScannerResetFactoryPage, ZebraScannerResetFactoryPageViewModel>();

            containerRegistry.RegisterForNavigation<AddManualTubePage, AddManualTubePageViewModel>();
            containerRegistry.RegisterForNavigation<GenericList2Page, GenericList2PageViewModel>();
            containerRegistry.RegisterForNavigation<MenuOptionsArchivedTalliesPage, MenuOptionsArchivedTalliesPageViewModel>();
            containerRegistry.RegisterForNavigation<AuthorizationPage>();
            containerRegistry.RegisterForNavigation<AzureFormExternalUsersPage>();
            containerRegistry.RegisterForNavigation<BluetoothAddressRequestPage>();
            containerRegistry.RegisterForNavigation<ConectionErrorPage>();
            containerRegistry.RegisterForNavigation<CreateStandPage>();
            containerRegistry.RegisterForNavigation<DataBseSettingsPage>();
            containerRegistry.RegisterForNavigation<EditOverallLengthPage>();
            containerRegistry.RegisterForNavigation<EditRepairAndRethreadingPage>();
            containerRegistry.RegisterForNavigation<EmailSetpPage>();
            containerRegistry.RegisterForNavigation<GroupExpirationPage>();
            containerRegistry.RegisterForNavigation<ImportTubesPage>();
            containerRegistry.RegisterForNavigation<MassiveReadingPage>();
            containerRegistry.RegisterForNavigation<ReadingSetupPage>();
            containerRegistry.RegisterForNavigation<RefreshSubAssemblyErrorPage>();
            containerRegistry.RegisterForNavigation<RequestAdvanceProfilePage>();
            containerRegistry.RegisterForNavigation<ResetPasswordPage>();
            containerRegistry.RegisterForNavigation<SendWellViewReminderPage>();
            containerRegistry.RegisterForNavigation<SingleTextEnterPage>();
            containerRegistry.RegisterForNavigation<TechnicalSupportPage>();
            containerRegistry.RegisterForNavigation<TermsAndConditionsPage>();
            containerRegistry.RegisterForNavigation<UsingForPage>();
        }

        /// <summary>
        /// Runs on every startup, and on success leaves CurrentUICulture and
        /// LenguageResource.Culture set to the same neutral culture.
        /// </summary>
        private void SetLenguage()
        {
            // Application.Current.Properties is the Xamarin.Forms key-value store kept between
            // launches, so a missing key means no language has been stored yet.
            if (Application.Current.Properties.ContainsKey("LenguageSelected"))
            {
                var lenguage = string.Empty;
                // Compares the stored object's text, and only the four enum names have a case of
                // their own.
                switch (Application.Current.Properties["LenguageSelected"].ToString())
                {
                    case "English":
                        lenguage = App.Lenguages.English.ToString();
                        break;
                    case "Spanish":
                        lenguage = App.Lenguages.Spanish.ToString();
                        break;
                    case "Romanian":
                        lenguage = App.Lenguages.Romanian.ToString();
                        break;
                    case "Portuguese":
                        lenguage = App.Lenguages.Portuguese.ToString();
                        break;
                    default:
                        lenguage = string.Empty;
                        break;
                }

                // Takes the first neutral culture, in GetCultures order, whose English name
                // contains the text. For example, "Portuguese" selects the neutral Portuguese
                // culture. First throws InvalidOperationException when nothing matches. Neutral
                // cultures carry a language but no region.
                var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList().First(element => element.EnglishName.Contains(lenguage));
                // Affects only the thread running startup, and resource lookups on that thread use
                // this UI culture.
                Thread.CurrentThread.CurrentUICulture = culture;
                // Assigned as well so LenguageResource resolves strings with the same culture as
                // the thread.
                LenguageResource.Culture = culture;
            }
            else
            {
                // Stores the default so later launches take the first branch once Xamarin.Forms
                // saves its properties.
                Application.Current.Properties["LenguageSelected"] = App.Lenguages.English.ToString();
                var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList().First(element => element.EnglishName.Contains(App.Lenguages.English.ToString()));
                Thread.CurrentThread.CurrentUICulture = culture;
                LenguageResource.Culture = culture;
            }
        }
    }
}
