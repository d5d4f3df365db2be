using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Firebase.Auth;
using Newtonsoft.Json;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xunit;

namespace PipeTracer.Tests
{
    // The account jobs: LogInPage and its popups (J2-J8).
    [Collection("App")]
    public class JobsAccountTests
    {
        readonly AppFixture _app;

        public JobsAccountTests(AppFixture app)
        {
            _app = app;
        }

        // A fresh phone: online, nobody signed in, terms and introduction not yet seen, the in-house app.
        static void FreshPhone()
        {
            Connectivity.NetworkAccess = NetworkAccess.Internet;
            SecureStorage.RemoveAll();
            FirebaseUser.SetCurrentUser(null);
            Settings.Put("DISCLAIMER_ACCEPTED", "");
            Settings.Put("INTRODUCTION_SKIPPED", "");
            Settings.Put("PUBLIC_APP", "false");
            Settings.Put("FIREBASE_GROUP_CONFIGURATION", "");
        }

        // An external user with a Firebase account and an approved profile in the user portal.
        static async Task<string> ApprovedUser(string password, string group = "")
        {
            string email = "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            var link = await new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY"))).CreateUserWithEmailAndPasswordAsync(email, password);
            var details = new FirebaseUserDetails("Ann Example", "EXAMPLE CO", email, "Spain", "Approved", "Yard", group, group, "", "", "", "", "", "", "TRUE")
            {
                FirebaseUserUID = link.User.LocalId,
                FirebaseUserID = email
            };
            await WSClient.PostOutSystemUser(JsonConvert.SerializeObject(details), link.User.LocalId, email);
            for (int i = 0; i < 50 && !(await WSClient.GetOutSystemUser(link.User.LocalId) ?? "").Contains(email); i++)
                await Task.Delay(100);
            return email;
        }

        // Runs each host command in turn (AppFixture.Do's lazy Select runs only the last of several) and returns the screen after the last.
        string Do(params string[] lines)
        {
            string screen = null;
            foreach (var line in lines)
                screen = _app.Host.Execute(line);
            return screen;
        }

        // The screen once it shows the text (the app may wait a moment first, as under a busy overlay).
        string WaitFor(string text) => _app.WaitFor(text, 30);

        string ShowExternalLogIn()
        {
            _app.Show("myapp:///NavigationPage/LogInPage");
            return Do("tap Are you not a PipeTracer account user?");
        }

        // Fills RegisterExternalUsersPage for a yard user who asks for manual approval and sends it.
        void Register(string name, string email, string password)
        {
            Assert.Contains("== RegisterExternalUsersPage ==", Do("tap Register"));
            // phase2: the host types into each entry of the form (issue 13) instead of setting its view model.
            var vm = (PipeTracer.ViewModels.RegisterExternalUsersPageViewModel)((Xamarin.Forms.NavigationPage)_app.App.MainPage).CurrentPage.BindingContext;
            vm.UserName.Value = name;
            vm.UserCompany.Value = "EXAMPLE CO";
            vm.UserCountry.Value = vm.CountryList.First();
            vm.UserEmail.Value = email;
            vm.IntentMail.Value = email;
            vm.UserPassword.Value = password;
            vm.IntentPassword.Value = password;
            vm.IsYardOperationsCheck = true;
            Do("tap ManualApprovalCheckBox", "tap Submit");
        }

        // J2: an external user registers, the company's portal approves the account (on the stand-in, by the README's
        // command), and the user logs in with e-mail and password, accepts the terms, skips the introduction and
        // reaches HomePage.
        [Fact]
        public async Task J02_RegisteredUserApprovedLogsInThroughTermsAndIntroductionToHome()
        {
            FreshPhone();
            string cloud = _app.UseCloud();
            string previousConfig = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig("NO");
            try
            {
                string email = "reg" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
                ShowExternalLogIn();
                Register("Ann Example", email, "Secret-123");
                WaitFor("approval request has been sent");
                Do("tap Ok");
                using (var http = new System.Net.Http.HttpClient())
                    (await http.PostAsync(cloud + "/Aggregator/UpdateUsers", new System.Net.Http.StringContent("{\"EMAIL\":\"" + email + "\",\"STATUS\":\"APPROVED\"}"))).EnsureSuccessStatusCode();

                Do("type Email " + email, "type Password Secret-123", "tap Log In");
                Assert.Contains("-- popup TermsAndConditionsPage --", WaitFor("TermsAndConditionsPage"));
                Assert.Equal(email, await SecureStorage.GetAsync("email"));
                Assert.Contains("== IntroductionPage ==", Do("tap [ ]", "tap Terms and Conditions"));
                Do("tap Skip");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));
            }
            finally
            {
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = previousConfig;
            }
        }

        // Logs the external user in through LogInPage, the terms and introduction already seen, and lands on HomePage.
        void LogInToHome(string email, string password)
        {
            Settings.Put("DISCLAIMER_ACCEPTED", "true");
            Settings.Put("INTRODUCTION_SKIPPED", "true");
            ShowExternalLogIn();
            Do("type Email " + email, "type Password " + password, "tap Log In");
            Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));
        }

        // J2: an empty field or a wrong password is refused with the page's message and nobody is signed in.
        [Fact]
        public async Task J02_EmptyFieldOrWrongPasswordIsRefused()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            ShowExternalLogIn();

            Assert.Contains("Email Address is required", Do("tap Log In"));
            Do("tap Ok", "type Email " + email);
            Assert.Contains("Password is required", Do("tap Log In"));
            Do("tap Ok", "type Password Wrong-123");
            string screen = Do("tap Log In");
            Assert.Contains("The email or the password is incorrect.", screen);
            Assert.Contains("== LogInPage ==", screen);
            Assert.Null(await SecureStorage.GetAsync("email"));
            Do("tap Ok");
        }

        // J4: a user who logged in online less than 180 days ago logs in off line and reaches HomePage.
        [Fact]
        public async Task J04_OfflineLogInAfterAnOnlineOne()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            LogInToHome(email, "Secret-123");

            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                _app.Show("myapp:///NavigationPage/LogInPage");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));
                Assert.Equal(email, FirebaseUser.CurrentUser.EMAIL);
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }

        // J4: off line with a last access over 180 days ago the log-in is refused (ConectionErrorPage); never logged in,
        // InternetConnectionFailedPage waits for the network and then goes back to LogInPage.
        [Fact]
        public async Task J04_OfflineLogInRefusedWhenTooOldOrNeverOnline()
        {
            FreshPhone();
            Connectivity.NetworkAccess = NetworkAccess.None;
            try
            {
                await SecureStorage.SetAsync("validEmail", "TRUE");
                await SecureStorage.SetAsync("status", "APPROVED");
                await SecureStorage.SetAsync("lastAccess", DateTime.Now.AddDays(-181).ToString("MM/dd/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.GetCultureInfo("en-US")));
                _app.Show("myapp:///NavigationPage/LogInPage");
                Assert.Contains("-- popup ConectionErrorPage --", WaitFor("ConectionErrorPage"));
                Assert.Null(await SecureStorage.GetAsync("lastAccess"));
                Do("tap Ok");

                // LogInPageViewModel's constructor navigates from Task.Run while its page is still being made; when the
                // thread pool runs that first, the navigation is lost under the page being shown (reported): try again.
                string screen = null;
                for (int attempt = 0; attempt < 3 && !(screen ?? "").Contains("InternetConnectionFailedPage"); attempt++)
                {
                    _app.Show("myapp:///NavigationPage/LogInPage");
                    screen = WaitFor("InternetConnectionFailedPage");
                }
                Assert.Contains("== InternetConnectionFailedPage ==", screen);
                Assert.Contains("== InternetConnectionFailedPage ==", Do("tap Try to connect"));
                Connectivity.NetworkAccess = NetworkAccess.Internet;
                Assert.Contains("== LogInPage ==", Do("tap Try to connect"));
            }
            finally
            {
                Connectivity.NetworkAccess = NetworkAccess.Internet;
            }
        }

        // J6: the reset-password popup sends the reset e-mail for a known address; an empty or unknown one is refused.
        [Fact]
        public async Task J06_ResetPassword()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            ShowExternalLogIn();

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

        // The company sign-in from LogInPage: MSAL's interactive sign-in opens the phone's browser at the identity
        // platform's page, which asks for the account.
        string OpenCompanySignIn()
        {
            _app.Show("myapp:///NavigationPage/LogInPage");
            Do("tap Quadebex User", "tap Quadebex Email Address");
            return WaitFor("-- dialog: Sign in --");
        }

        // J3: a company account signs in (MSAL, the identity platform's page in the browser, the Graph profile); on its
        // first log-in it declares its usage (UsingForPage), which makes the account, and it reaches HomePage; Advance
        // Settings shows the account's mail and id, and no account deletion (that is for external users).
        [Fact]
        public async Task J03_CompanyAccountSignsInDeclaresUsageAndReachesHome()
        {
            FreshPhone();
            _app.UseCloud();
            Settings.Put("DISCLAIMER_ACCEPTED", "true");
            Settings.Put("INTRODUCTION_SKIPPED", "true");
            string previousConfig = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig("YES");
            try
            {
                string email = "emp" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@quadebex.com";
                Assert.Contains("entry: (Email)", OpenCompanySignIn());
                Do("type Email " + email, "tap Next");
                Assert.Contains("-- popup UsingForPage --", WaitFor("UsingForPage"));
                Do("tap YardOperationsRadioButton", "tap Confirm");
                Assert.Contains("Account succesfully created.", WaitFor("Account succesfully created."));
                Do("tap Ok");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));

                var link = await new FirebaseAuthProvider(new FirebaseConfig("")).SignInWithEmailAndPasswordAsync(email, "Company-Secret-1");
                Do("tap sidebarbutton.svg", "tap Advance Settings");
                string screen = WaitFor("== AdvanceSettingsPage ==");
                Assert.Contains("Mail: " + email, screen);
                Assert.Contains("User ID: " + link.User.LocalId, screen);
                Assert.DoesNotContain("label: Delete", screen);
            }
            finally
            {
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = previousConfig;
            }
        }

        // J3: a user who leaves the identity platform's page is not signed in, and the page says so.
        [Fact]
        public void J03_LeavingTheCompanySignInIsRefused()
        {
            FreshPhone();
            _app.UseCloud();
            OpenCompanySignIn();
            Do("tap Cancel");
            Assert.Contains("Active Directory authentication could not be established.", WaitFor("Active Directory authentication"));
            Do("tap Ok");
        }

        // J7: on the public app the activation check stays in force: after the log-in RequestActivationPage asks the
        // self-service portal, which refuses; the activation request (AuthorizationPage) is refused too.
        [Fact]
        public async Task J07_ActivationRequestedAndRefused()
        {
            FreshPhone();
            _app.UseCloud();
            Settings.Put("PUBLIC_APP", "true");
            try
            {
                string email = await ApprovedUser("Secret-123");
                ShowExternalLogIn();
                Do("type Email " + email, "type Password Secret-123", "tap Log In");
                string screen = WaitFor("== RequestActivationPage ==");
                Assert.Contains("== RequestActivationPage ==", screen);

                screen = Do("tap Request Activation");
                screen = WaitFor("AuthorizationPage");
                Assert.Contains("AuthorizationPage", screen);
                var vm = (PipeTracer.ViewModels.Popups.AuthorizationPageViewModel)Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Last().BindingContext;
                vm.Names.Value = "Ann Example";
                vm.Company.Value = "EXAMPLE CO";
                vm.Email.Value = email;
                screen = Do("tap Activation");
                Assert.Contains("The licence server refuses the registration.", screen);
                Assert.False(PipeTracerShared.Activation.ActivationManager.IsAppActivated("any-device"));
                Do("tap Ok");
            }
            finally
            {
                Settings.Put("PUBLIC_APP", "false");
            }
        }

        // J7: a user whose group's validity has passed is stopped at GroupExpirationPage.
        [Fact]
        public async Task J07_ExpiredGroupStopsTheLogIn()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123", "G-OLD");
            Settings.Put("FIREBASE_GROUP_CONFIGURATION", "[{\"GROUPID\":\"G-OLD\",\"GROUPNAME\":\"Old\",\"VALIDITY\":\"2020-01-01\",\"AUTOAPPROVE\":\"YES\"}]");
            ShowExternalLogIn();
            Do("type Email " + email, "type Password Secret-123", "tap Log In");
            Assert.Contains("-- popup GroupExpirationPage --", WaitFor("GroupExpirationPage"));
            Assert.Null(await SecureStorage.GetAsync("lastAccess"));
            // Its button ends the app's process (the test's): leave it unanswered.
            _app.Show("myapp:///NavigationPage/LogInPage");
        }

        // J8: the user logs out (back to LogInPage, nothing kept for an automatic log-in), logs in again and deletes the
        // account: the sign-in refuses it afterwards and the user portal marks it removed.
        [Fact]
        public async Task J08_LogOutAndDeleteAccount()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            LogInToHome(email, "Secret-123");

            _app.Show("AdvanceSettingsPage");
            Assert.Contains("Yes", Do("tap Log Out"));
            Do("tap Yes");
            Assert.Contains("== LogInPage ==", WaitFor("== LogInPage =="));
            Assert.Null(await SecureStorage.GetAsync("email"));

            LogInToHome(email, "Secret-123");
            _app.Show("AdvanceSettingsPage");
            Do("tap Delete");
            string screen = Do("tap Yes");
            screen = WaitFor("Your account has been succesfully deleted.");
            Assert.Contains("== LogInPage ==", screen);
            Assert.Contains("Your account has been succesfully deleted.", screen);
            Do("tap Ok");
            await Assert.ThrowsAsync<FirebaseAuthException>(() => new FirebaseAuthProvider(new FirebaseConfig("")).SignInWithEmailAndPasswordAsync(email, "Secret-123"));
            _app.UseCloud();
            string profile = null;
            for (int i = 0; i < 50 && !(profile ?? "").Contains("REMOVED"); i++)
            {
                await Task.Delay(100);
                profile = await WSClient.GetOutSystemUser(email + " (Removed)");
            }
            Assert.Contains("REMOVED", profile);
        }

        // The log-in configuration of the remote config (domains and groups), as the registration reads it.
        static string RemoteConfig(string autoApprove)
        {
            string file = Path.Combine(Path.GetTempPath(), "pt-remoteconfig-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, JsonConvert.SerializeObject(new
            {
                DomainsConfiguration = "[{\"ENTITY\":\"QUADEBEX-EXTERNAL-APPROVAL\",\"GROUPID\":\"G-EXT\",\"DOMAINS\":[\"someone@approvers.example\"]}]",
                GroupConfigurations = "[{\"GROUPID\":\"G-EXT\",\"GROUPNAME\":\"External\",\"VALIDITY\":\"2099-01-01\",\"AUTOAPPROVE\":\"" + autoApprove + "\"}]"
            }));
            return file;
        }

        // J5: an external user registers (RegisterExternalUsersPage): the account is made, its profile goes to the user
        // portal as pending, and the log-in then tells the user the account waits for approval.
        [Fact]
        public async Task J05_RegisterExternalUser()
        {
            FreshPhone();
            string previousConfig = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig("NO");
            try
            {
                string email = "new" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
                _app.UseCloud();
                ShowExternalLogIn();
                Register("Bob Example", email, "Secret-456");
                string screen = WaitFor("approval request has been sent");
                Assert.Contains("== LogInPage ==", screen);
                Assert.Contains("An approval request has been sent to PipeTracer administration", screen);
                Do("tap Ok");

                var link = await new FirebaseAuthProvider(new FirebaseConfig("")).SignInWithEmailAndPasswordAsync(email, "Secret-456");
                string profile = await WSClient.GetOutSystemUser(link.User.LocalId);
                Assert.Contains("PENDING", profile);
                Assert.Contains("G-EXT", profile);

                Do("type Email " + email, "type Password Secret-456", "tap Log In");
                screen = WaitFor("pending approval");
                Assert.Contains("Your account is pending approval", screen);
                Do("tap Ok");
            }
            finally
            {
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = previousConfig;
            }
        }

        // J5: registering an e-mail that already has an account is refused with the page's message.
        [Fact]
        public async Task J05_RegisteringATakenEmailIsRefused()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            string previousConfig = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig("YES");
            try
            {
                ShowExternalLogIn();
                Register("Ann Again", email, "Other-789");
                string screen = WaitFor("Email already exists.");
                Assert.Contains("== RegisterExternalUsersPage ==", screen);
                Assert.Contains("Email already exists.", screen);
                Do("tap Ok");
            }
            finally
            {
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = previousConfig;
            }
        }

        // J5: a signed-in user requests an advanced profile (RequestAdvanceProfilePage); the user portal keeps the request.
        [Fact]
        public async Task J05_RequestAdvancedProfile()
        {
            FreshPhone();
            _app.UseCloud();
            string email = await ApprovedUser("Secret-123");
            LogInToHome(email, "Secret-123");

            _app.Show("AdvanceSettingsPage");
            string screen = Do("tap Request Advance Profile");
            screen = WaitFor("URC Generation (Available)");
            Assert.Contains("-- popup RequestAdvanceProfilePage --", screen);
            Do("tap [ ]", "tap Confirm");
            screen = WaitFor("Request sent successfully.");
            Assert.Contains("Request sent successfully.", screen);
            Do("tap Ok");
            string profile = null;
            for (int i = 0; i < 50 && !(profile ?? "").Contains("URC CREATION"); i++)
            {
                await Task.Delay(100);
                profile = await WSClient.GetOutSystemUser(email);
            }
            Assert.Contains("\"ADVANCE_PROFILE_REQUIRED\":\"URC CREATION\"", profile);
        }

        // J5: an account that signs in but has no profile in the user portal is asked how it was made
        // (AzureFormExternalUsersPage), completes the registration form and then logs in to HomePage.
        [Fact]
        public async Task J05_AccountWithoutProfileCompletesRegistration()
        {
            FreshPhone();
            string previousConfig = Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile;
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig("YES");
            try
            {
                string email = "bare" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
                _app.UseCloud();
                var link = await new FirebaseAuthProvider(new FirebaseConfig("")).CreateUserWithEmailAndPasswordAsync(email, "Secret-123");
                Settings.Put("DISCLAIMER_ACCEPTED", "true");
                Settings.Put("INTRODUCTION_SKIPPED", "true");
                ShowExternalLogIn();
                Do("type Email " + email, "type Password Secret-123", "tap Log In");
                string screen = WaitFor("AzureFormExternalUsersPage");
                Assert.Contains("-- popup AzureFormExternalUsersPage --", screen);
                Do("tap ExternalCheckBox");
                screen = Do("tap Confirm");
                Assert.Contains("== RegisterExternalUsersPage ==", screen);
                // The popup stays over the form (it navigates without closing itself, and closing it navigates the form
                // again without its parameters): the form is filled and sent through its view model, as its Submit binds.
                var vm = (PipeTracer.ViewModels.RegisterExternalUsersPageViewModel)((Xamarin.Forms.NavigationPage)_app.App.MainPage).CurrentPage.BindingContext;
                vm.UserName.Value = "Carl Example";
                vm.UserCompany.Value = "EXAMPLE CO";
                vm.UserCountry.Value = vm.CountryList.First();
                vm.UserEmail.Value = email;
                vm.IntentMail.Value = email;
                vm.UserPassword.Value = "Secret-123";
                vm.IntentPassword.Value = "Secret-123";
                vm.IsRigOperationsCheck = true;
                vm.IsManualApprovalCheck = true;
                vm.SendRegistrationCommand.Execute(null);
                screen = WaitFor("Please respond to the confirmation email");
                Assert.Contains("Please respond to the confirmation email", screen);
                Do("tap Ok");
                string profile = null;
                for (int i = 0; i < 50 && !(profile ?? "").Contains(email); i++)
                {
                    await Task.Delay(100);
                    profile = await WSClient.GetOutSystemUser(link.User.LocalId);
                }
                Assert.Contains("APPROVED", profile);

                ShowExternalLogIn();
                Do("type Email " + email, "type Password Secret-123", "tap Log In");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));
            }
            finally
            {
                Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = previousConfig;
            }
        }
    }
}
