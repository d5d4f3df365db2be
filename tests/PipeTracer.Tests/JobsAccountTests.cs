using System;
using System.IO;
using System.Threading.Tasks;
using Firebase.Auth;
using Newtonsoft.Json;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xunit;

namespace PipeTracer.Tests
{
    // The account jobs: LogInPage and its popups (J2-J8), driven through the host as a user does.
    [Collection("App")]
    public class JobsAccountTests
    {
        readonly AppFixture _app;

        public JobsAccountTests(AppFixture app)
        {
            _app = app;
        }

        static string T(string key) => AppFixture.T(key);

        string Do(params string[] lines) => _app.Do(lines);

        // The screen once it shows the text (the app may wait a moment first, as under a busy overlay).
        string WaitFor(string text) => _app.WaitFor(text, 30);

        // The app started anew at its first page, as AppFixture.Home does it (a navigation in this process to
        // LogInPage, as App.OnInitialized shows it), then the external-user log-in form.
        string ExternalLogIn()
        {
            _app.UseCloud();
            _app.Show("myapp:///NavigationPage/LogInPage");
            WaitFor(T("LabelExternalUser"));
            return Do("tap " + T("LabelExternalUser"));
        }

        // The user's profile as the cloud stand-in keeps it (its user portal), by e-mail or sign-in id.
        string Profile(string key)
        {
            using var http = new System.Net.Http.HttpClient();
            string body = JsonConvert.SerializeObject(key.Contains("@") ? (object)new { Email = key } : new { FirebaseUserUID = key });
            return http.PostAsync(_app.UseCloud() + "/Aggregator/GetUsers", new System.Net.Http.StringContent(body)).Result.Content.ReadAsStringAsync().Result;
        }

        // The user fills RegisterExternalUsersPage (the password left empty if none is given), a yard user asking for
        // manual approval (or for the approval steps given), and sends it.
        string Register(string name, string email, string password, params string[] approval)
        {
            Assert.Contains("== RegisterExternalUsersPage ==", Do("tap Register"));
            Do("type Name " + name, "type Company EXAMPLE CO", "tap MyPicker", "pick 1",
                "type Company's email address " + email, "type Confirm Email Address " + email, "tap [ ] #1");
            if (password != null)
                Do("type Password " + password, "type Confirm Password " + password);
            Do(approval.Length > 0 ? approval : new[] { "tap ManualApprovalCheckBox" });
            return Do("tap Submit");
        }

        // The remote configuration's log-in part (domains and groups), which the app reads as it registers a user, for
        // as long as the test runs: G-EXT for the external approvals, G-OLD a group whose validity has passed.
        sealed class RemoteConfig : IDisposable
        {
            readonly string _previous = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;

            public RemoteConfig(string autoApprove)
            {
                string file = Path.Combine(Path.GetTempPath(), "pt-remoteconfig-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(file, JsonConvert.SerializeObject(new
                {
                    DomainsConfiguration = "[{\"ENTITY\":\"QUADEBEX-EXTERNAL-APPROVAL\",\"GROUPID\":\"G-EXT\",\"DOMAINS\":[\"someone@approvers.example\"]}]",
                    GroupConfigurations = "[{\"GROUPID\":\"G-EXT\",\"GROUPNAME\":\"External\",\"VALIDITY\":\"2099-01-01\",\"AUTOAPPROVE\":\"" + autoApprove + "\"},"
                        + "{\"GROUPID\":\"G-OLD\",\"GROUPNAME\":\"Old\",\"VALIDITY\":\"2020-01-01\",\"AUTOAPPROVE\":\"YES\"}]"
                }));
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = file;
            }

            public void Dispose() => Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = _previous;
        }

        // J2: on a new phone (a host of its own, as the README starts it) an approved external user's empty e-mail, empty
        // password and wrong password are refused with the page's messages; the right password leads through the terms
        // and the introduction, whose Next walks its flyers to the last one's Ok, to HomePage.
        [Fact]
        public void J02_LogInOnANewPhone()
        {
            string email = _app.NewAccount("Secret-123");
            var screens = _app.NewPhone(new[]
            {
                "certificate " + _app.UseCloud() + "/identity.crt", "tap " + T("LabelExternalUser"),
                "tap Log In", "tap Ok", "type Email " + email, "tap Log In", "tap Ok",
                "type Password Wrong-123", "tap Log In", "tap Ok", "type Password Secret-123", "tap Log In",
                "tap [ ]", "tap Terms and Conditions", "tap Next", "tap Next", "tap Next", "tap Next", "tap Next", "tap Ok",
            });

            Assert.Contains("Email Address is required", screens[3]);
            Assert.Contains("Password is required", screens[6]);
            Assert.Contains("The email or the password is incorrect.", screens[9]);
            Assert.Contains("-- popup TermsAndConditionsPage --", screens[12]);
            Assert.Contains("== IntroductionPage ==", screens[14]);
            Assert.Contains("NextBtn (tap): Next", screens[18]);
            Assert.Contains("NextBtn (tap): Ok", screens[19]);
            Assert.Contains("== HomePage ==", screens[20]);
        }

        // J3: on a new phone (a host of its own: a company account's first log-in is the app's first), the company
        // sign-in (MSAL) opens the phone's browser at the identity platform's page; a user who leaves it is not signed in,
        // and the page says so. The account signs in (the Graph profile); on its first log-in it declares its usage
        // (UsingForPage), which makes the account, and it reaches HomePage through the terms and the introduction;
        // Advance Settings shows the account's mail and id, and no account deletion (that is for external users).
        [Fact]
        public async Task J03_CompanyAccountSignsInDeclaresUsageAndReachesHome()
        {
            using var config = new RemoteConfig("YES");
            string email = "emp" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@quadebex.com";
            var screens = _app.NewPhone(new[]
            {
                "certificate " + _app.UseCloud() + "/identity.crt", "tap Quadebex User", "tap Quadebex Email Address",
                "tap Cancel", "tap Ok", "tap Quadebex Email Address", "type Email " + email, "tap Next",
                "tap YardOperationsRadioButton", "tap Confirm", "tap Ok", "tap [ ]", "tap Terms and Conditions", "tap Skip",
                "tap sidebarbutton.svg", "tap Advance Settings",
            }, ("PT_REMOTE_CONFIG", Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile));

            Assert.Contains("-- dialog: Sign in --", screens[3]);
            Assert.Contains("Active Directory authentication could not be established.", screens[4]);
            Assert.Contains("entry: (Email)", screens[6]);
            Assert.Contains("-- popup UsingForPage --", screens[8]);
            Assert.Contains("Account succesfully created.", screens[10]);
            Assert.Contains("== HomePage ==", screens[14]);
            var link = await new FirebaseAuthProvider(new FirebaseConfig("")).SignInWithEmailAndPasswordAsync(email, "Company-Secret-1");
            Assert.Contains("Mail: " + email, screens[16]);
            Assert.Contains("User ID: " + link.User.LocalId, screens[16]);
            Assert.DoesNotContain("label: Delete", screens[16]);
        }

        // J4: a user who logged in on line logs in off line, when the app starts anew without network, and reaches
        // HomePage. Once the last online log-in is over 180 days old the off-line log-in is refused (ConectionErrorPage)
        // and what the app kept for it is dropped.
        [Fact]
        public async Task J04_OfflineLogInAfterAnOnlineOne()
        {
            string email = _app.NewAccount("Secret-123");
            _app.Home(email, "Secret-123");
            Do("network off");
            try
            {
                // The app started anew, as AppFixture.Home does it.
                _app.Show("myapp:///NavigationPage/LogInPage");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));

                // That online log-in 181 days ago: the date the app keeps for it is put back, as there is no shorter way
                // than to wait.
                await SecureStorage.SetAsync("lastAccess", DateTime.Now.AddDays(-181).ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.GetCultureInfo("en-US")));
                // The app started anew.
                _app.Show("myapp:///NavigationPage/LogInPage");
                Assert.Contains("-- popup ConectionErrorPage --", WaitFor("ConectionErrorPage"));
                Assert.Null(await SecureStorage.GetAsync("lastAccess"));
                Do("tap Ok");
            }
            finally
            {
                Do("network on");
            }
        }

        // J4: the app started on a phone with no network and no earlier log-in (a host of its own, PT_NETWORK=none): the
        // log-in page's view model navigates from its own page while the start still runs, and InternetConnectionFailedPage
        // shows; "Try to connect" brings the log-in page back once the network is switched on.
        [Fact]
        public void J04_OfflineStartShowsNoConnectionUntilTheNetworkIsOn()
        {
            var screens = _app.NewPhone(new[] { "tap Try to connect", "network on", "tap Try to connect" }, ("PT_NETWORK", "none"));

            Assert.Contains("== InternetConnectionFailedPage ==", screens[0]);
            Assert.Contains("== InternetConnectionFailedPage ==", screens[1]);
            Assert.Contains("== LogInPage ==", screens[3]);
        }

        // J5: an external user registers (RegisterExternalUsersPage): the form sent with no password is refused; a group
        // whose validity has passed is refused, and the page is not left busy; with the group corrected the account is made, its profile goes to the user
        // portal as pending, and the log-in then tells the user the account waits for approval; the same e-mail cannot
        // register again. J7: the portal then approves the account into a group whose validity has passed (in the
        // group configuration the app read as it registered the user): the log-in stops at GroupExpirationPage.
        [Fact]
        public void J05_RegisterExternalUserThenApprovedIntoAnExpiredGroup()
        {
            using var config = new RemoteConfig("NO");
            string email = "new" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            ExternalLogIn();
            // The user first sends the form with no password, then ticks manual approval, then changes to the group id.
            Register("Bob Example", email, null, "tap ManualApprovalCheckBox");
            Assert.Contains("Some fields are not valid.", WaitFor("Some fields are not valid."));
            Do("tap Ok", "type Password Secret-456", "type Confirm Password Secret-456", "tap GroupIdCheckBox", "type GroupIdCustomEntry G-OLD", "tap Submit");
            Assert.Contains("Group is not valid.", WaitFor("Group is not valid."));
            string screen = Do("tap Ok");
            Assert.Contains("== RegisterExternalUsersPage ==", screen);
            Assert.DoesNotContain("(busy)", screen);
            Do("type GroupIdCustomEntry G-EXT", "tap Submit");
            screen = WaitFor("approval request has been sent");
            Assert.Contains("== LogInPage ==", screen);
            Assert.Contains("An approval request has been sent to PipeTracer administration", screen);
            Do("tap Ok");
            string profile = Profile(email);
            Assert.Contains("PENDING", profile);
            Assert.Contains("G-EXT", profile);

            Do("type Email " + email, "type Password Secret-456", "tap Log In");
            Assert.Contains("Your account is pending approval", WaitFor("pending approval"));
            Do("tap Ok");

            Register("Bob Again", email, "Other-789");
            screen = WaitFor("Email already exists.");
            Assert.Contains("== RegisterExternalUsersPage ==", screen);
            Do("tap Ok");

            _app.Portal("{\"EMAIL\":\"" + email + "\",\"STATUS\":\"APPROVED\",\"GROUP_ASSIGNED\":\"G-OLD\"}");
            _app.LogIn(email, "Secret-456");
            Assert.Contains("-- popup GroupExpirationPage --", WaitFor("GroupExpirationPage"));
            // Its button ends the app's process (the test's): the user closes the popup with back instead.
            Assert.DoesNotContain("GroupExpirationPage", Do("back"));
        }

        // J5: an account that signs in but has no profile in the user portal is asked how it was made
        // (AzureFormExternalUsersPage), completes the registration form and then logs in to HomePage, where the user
        // requests an advanced profile (RequestAdvanceProfilePage) and the user portal keeps the request.
        [Fact]
        public async Task J05_AccountWithoutProfileCompletesRegistrationAndRequestsAdvancedProfile()
        {
            using var config = new RemoteConfig("YES");
            string email = "bare" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            _app.UseCloud();
            // An account on the sign-in stand-in whose profile never reached the user portal.
            var link = await new FirebaseAuthProvider(new FirebaseConfig("")).CreateUserWithEmailAndPasswordAsync(email, "Secret-123");
            _app.LogIn(email, "Secret-123");
            Assert.Contains("-- popup AzureFormExternalUsersPage --", WaitFor("AzureFormExternalUsersPage"));
            Do("tap ExternalCheckBox");
            Assert.Contains("== RegisterExternalUsersPage ==", Do("tap Confirm"));
            Do("type Name Carl Example", "type Company EXAMPLE CO", "tap MyPicker", "pick 1",
                "type Company's email address " + email, "type Confirm Email Address " + email,
                "type Password Secret-123", "type Confirm Password Secret-123",
                "tap [ ] #2", "tap ManualApprovalCheckBox", "tap Submit");
            Assert.Contains("Please respond to the confirmation email", WaitFor("Please respond to the confirmation email"));
            Do("tap Ok");
            Assert.Contains("APPROVED", Profile(link.User.LocalId));

            _app.Home(email, "Secret-123");
            Do("tap sidebarbutton.svg", "tap Advance Settings", "tap Request Advance Profile");
            Assert.Contains("-- popup RequestAdvanceProfilePage --", WaitFor("URC Generation (Available)"));
            Do("tap [ ]", "tap Confirm");
            Assert.Contains("Request sent successfully.", WaitFor("Request sent successfully."));
            Do("tap Ok");
            string profile = null;
            for (int i = 0; i < 50 && !(profile ?? "").Contains("URC CREATION"); i++)
            {
                await Task.Delay(100);
                profile = Profile(email);
            }
            Assert.Contains("\"ADVANCE_PROFILE_REQUIRED\":\"URC CREATION\"", profile);
        }

        // J6: the reset-password popup sends the reset e-mail for a known address; an empty or unknown one is refused.
        [Fact]
        public void J06_ResetPassword()
        {
            string email = _app.NewAccount("Secret-123");
            ExternalLogIn();

            Assert.Contains("-- popup ResetPasswordPage --", Do("tap Reset Password"));
            Assert.Contains("Wrong email address", Do("tap Confirm"));
            Do("tap Ok", "type entry nobody-" + Guid.NewGuid().ToString("N") + "@example.com");
            Assert.Contains("Failed email addresses:", Do("tap Confirm"));
            Do("tap Ok", "type entry " + email);
            string screen = Do("tap Confirm");
            Assert.Contains("Email sent successfully.", screen);
            Assert.DoesNotContain("ResetPasswordPage", screen);
            Do("tap Ok");
        }

        // J7: on the public app (its configuration, as a run's --set PUBLIC_APP=true gives it) the activation check stays
        // in force: after the log-in RequestActivationPage asks the self-service portal, which refuses; the activation
        // request the user types (AuthorizationPage) is refused too.
        [Fact]
        public void J07_ActivationRequestedAndRefused()
        {
            string email = _app.NewAccount("Secret-123");
            Settings.Put("PUBLIC_APP", "true");
            try
            {
                _app.LogIn(email, "Secret-123");
                Assert.Contains("== RequestActivationPage ==", WaitFor("== RequestActivationPage =="));
                Do("tap Request Activation");
                Assert.Contains("-- popup AuthorizationPage --", WaitFor("AuthorizationPage"));
                Do("type Name Ann Example", "type Company EXAMPLE CO", "type Email " + email);
                Assert.Contains("The licence server refuses the registration.", Do("tap Activation"));
                Assert.False(PipeTracerShared.Activation.ActivationManager.IsAppActivated("any-device"));
                Do("tap Ok");
            }
            finally
            {
                Settings.Put("PUBLIC_APP", "false");
            }
        }

        // J8: the user logs out (back to LogInPage, nothing kept for an automatic log-in), logs in again and deletes the
        // account: the sign-in refuses it afterwards and the user portal marks it removed.
        [Fact]
        public async Task J08_LogOutAndDeleteAccount()
        {
            string email = _app.NewAccount("Secret-123");
            _app.Home(email, "Secret-123");
            Do("tap sidebarbutton.svg", "tap Advance Settings");
            Assert.Contains("Yes", Do("tap Log Out"));
            Do("tap Yes");
            Assert.Contains("== LogInPage ==", WaitFor("== LogInPage =="));
            Assert.Null(await SecureStorage.GetAsync("email"));

            _app.Home(email, "Secret-123");
            Do("tap sidebarbutton.svg", "tap Advance Settings", "tap Delete", "tap Yes");
            string screen = WaitFor("Your account has been succesfully deleted.");
            Assert.Contains("== LogInPage ==", screen);
            Assert.Contains("Your account has been succesfully deleted.", screen);
            Do("tap Ok");
            await Assert.ThrowsAsync<FirebaseAuthException>(() => new FirebaseAuthProvider(new FirebaseConfig("")).SignInWithEmailAndPasswordAsync(email, "Secret-123"));
            string profile = null;
            for (int i = 0; i < 50 && !(profile ?? "").Contains("REMOVED"); i++)
            {
                await Task.Delay(100);
                profile = Profile(email + " (Removed)");
            }
            Assert.Contains("REMOVED", profile);
        }
    }
}
