/*
 * Appends each page name to a base path, hands the path to the shared AppFixture and checks that
 * the returned screen text names the page, either as a "== Name ==" heading or as a "-- popup
 * Name" line. Most tests only navigate. The tally test first stores a new tally, sets it on
 * TallyPageViewModel and writes a connection setting, all before the tally pages are shown.
 */
using Xunit;

namespace PipeTracer.Tests
{
    // Every page a job names is registered with App and can be navigated to by name: it shows as the current
    // page, or as the popup above it.
    [Collection("App")]
    public class PagesTests
    {
        readonly AppFixture _app;
        public PagesTests(AppFixture app) => _app = app;

        /// <summary>
        /// Each path is basePath plus the page name, so "/NavigationPage/" and "HomePage" give
        /// "/NavigationPage/HomePage"; the first page that fails stops the loop.
        /// </summary>
        void AssertShows(string basePath, params string[] pages)
        {
            foreach (var page in pages)
            {
                string screen = _app.Show(basePath + page);
                // The failure message carries the page name and the whole screen, so a wrong page
                // is visible in the test output.
                Assert.True(screen.Contains("== " + page + " ==") || screen.Contains("-- popup " + page), page + ":\n" + screen);
            }
        }

        [Fact]
        public void AccountPages()
        {
            AssertShows("/NavigationPage/", "LogInPage", "RegisterExternalUsersPage", "RequestActivationPage", "IntroductionPage", "InternetConnectionFailedPage");
            // These pages sit above LogInPage, so LogInPage stays in the path.
            AssertShows("/NavigationPage/LogInPage/", "ResetPasswordPage", "AuthorizationPage", "AzureFormExternalUsersPage", "ConectionErrorPage",
                "GroupExpirationPage", "TermsAndConditionsPage", "UsingForPage");
        }

        [Fact]
        public void YardAndRigPages()
        {
            AssertShows("/NavigationPage/", "HomePage", "YardOperationsPage", "RigOperationsPage", "ArchivedTalliesPage", "FileManagerPage");
        }

        [Fact]
        public void TallyPages()
        {
            System.Threading.Thread.Sleep(1100); // tally names carry the second they are made in
            var tally = new PipeTracerShared.Model.TallyIn(PipeTracerShared.Model.Catalogs.GetTransports()[0], "Truck 2", "Rack B");
            // The assert requires AddNewTally to report success.
            Assert.True(PipeTracerShared.Model.Tallys.AddNewTally(tally));
            // The static Tally is set before TallyPage is reached by navigation.
            PipeTracer.ViewModels.TallyPageViewModel.Tally = tally;
            PipeTracerShared.Utilities.Settings.Put("CONNECTION_SETTINGS", "1");
            AssertShows("/NavigationPage/HomePage/", "TallyPage");
            // These pages are opened on top of TallyPage, which stays in their path.
            AssertShows("/NavigationPage/HomePage/TallyPage/", "EditContextDataPage", "CreateStandPage", "MassiveReadingPage");
        }

        [Fact]
        public void SettingsPages()
        {
            AssertShows("/NavigationPage/HomePage/", "AdvanceSettingsPage", "LenguagePage", "PrintSetupPage", "ConnectionsPage", "PrintSettingsPage",
                "CyneniaSettingsPage", "ZebraScannerSettingsPage", "IncidenReportPage", "PipeAtributesSetUpPage");
            AssertShows("/NavigationPage/HomePage/", "EmailSetpPage", "TechnicalSupportPage", "DataBseSettingsPage", "ReadingSetupPage");
        }
    }
}
