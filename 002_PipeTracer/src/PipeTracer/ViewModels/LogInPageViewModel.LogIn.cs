/*
 * Signs a user in: Firebase checks the e-mail and password, the user's profile is read from the
 * user portal (WSClient.GetOutSystemUser) and kept as the current user and in secure storage
 * (for the off-line log-in), the user's e-mail and id in the settings USER_EMAIL and USER_ID.
 * A pending request offers to change it, a denied or expired one
 * stops, an app that is not activated goes to RequestActivationPage, and otherwise the
 * activation check goes on to the terms, the introduction or HomePage. An account without a
 * profile gives false: the company sign-in then registers the user, an external user is asked
 * how the account was made (AzureFormExternalUsersPage).
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Firebase.Auth;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracerShared.Activation;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using Xamarin.Essentials;

namespace PipeTracer.ViewModels
{
    public partial class LogInPageViewModel
    {
        /// <summary>
        /// Returns false when input is missing, Firebase rejects the credentials, no portal profile
        /// exists, or an unexpected error occurs. Every path that found a profile returns true,
        /// even when the account is pending, refused or sent to another page. The e-mail is
        /// trimmed; the password is used as typed, so only an empty one is refused.
        /// </summary>
        public async Task<bool> LogIn(string email, string password)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelEmailRequired);
                return false;
            }
            if (string.IsNullOrEmpty(password))
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelPasswordRequired);
                return false;
            }

            IsBusy = true;
            try
            {
                if (AuthProvider == null)
                {
                    // The provider is built on first use from FIREBASE_API_KEY and kept for later
                    // calls.
                    AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
                }

                FirebaseAuthLink auth;
                try
                {
                    auth = await AuthProvider.SignInWithEmailAndPasswordAsync(email.Trim(), password);
                }
                catch (Exception ex)
                {
                    Logger.Error(nameof(LogIn), ex.Message);
                    // A rejected sign-in shows a message only for an external user; otherwise it
                    // returns false silently and the caller decides what comes next.
                    if (IsExternalUserLogIn)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "The email or the password is incorrect.");
                    }
                    return false;
                }

                SessionToken.SetToken(auth.FirebaseToken);
                // Firebase's LocalId is the key the portal profile is looked up by.
                User firebaseInfo = await AuthProvider.GetUserAsync(auth.FirebaseToken);

                var profile = await WSClient.GetOutSystemUser(firebaseInfo.LocalId);
                // An empty response, a missing dataModel or an empty list all leave details null.
                var userDataModel = string.IsNullOrEmpty(profile) ? null : JsonConvert.DeserializeObject<UserDataModel>(profile);
                var details = userDataModel?.dataModel?.FirstOrDefault();
                if (details == null)
                {
                    // Only an external user is sent on with the Firebase token; both kinds of user
                    // return false.
                    if (IsExternalUserLogIn)
                    {
                        await _navigationService.NavigateAsync("AzureFormExternalUsersPage", new NavigationParameters
                        {
                            { "Title", LenguageResource.TitleAttention },
                            { "azureToken", auth.FirebaseToken }
                        });
                    }
                    return false;
                }

                FirebaseUser.SetCurrentUser(details);
                // A null STATUS stays null, matches neither check below, and so ends in the
                // not-approved message.
                var status = details.STATUS?.ToUpper();

                if (status == FirebaseUsetState.Pending.ToString().ToUpper())
                {
                    // Busy is cleared before awaiting the pending dialog, which waits for the
                    // user; the finally block clears it again.
                    IsBusy = false;
                    await ShowPendingValidation(LenguageResource.TitleAttention,
                        "Your account is pending approval by the PipeTracer administration.",
                        new FirebaseUser { Details = details }, password, auth.FirebaseToken);
                    return true;
                }
                // The accepted statuses are the Approved value's name in upper case and
                // "MIGRATION"; any other status refuses the account but still returns true.
                if (status != FirebaseUsetState.Approved.ToString().ToUpper() && status != "MIGRATION")
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "Your account has not been approved.");
                    return true;
                }

                // The group check runs only when FIREBASE_GROUP_CONFIGURATION has a value; a
                // failed GroupIDValidation sends the user to GroupExpirationPage before anything
                // is stored.
                if (!string.IsNullOrEmpty(Settings.GetString("FIREBASE_GROUP_CONFIGURATION")) && !GroupIDValidation())
                {
                    await _navigationService.NavigateAsync("GroupExpirationPage");
                    return true;
                }

                await SaveUser(details, email.Trim(), password);
                // The signed-in user, as AdvanceSettingsPage shows it.
                Settings.Put("USER_EMAIL", firebaseInfo.Email);
                Settings.Put("USER_ID", firebaseInfo.LocalId);

                // The user is already stored here, even when the device is not yet activated.
                if (!ActivationManager.IsAppActivated(DeviceId))
                {
                    await _navigationService.NavigateAsync("RequestActivationPage");
                    return true;
                }

                CheckAppActivation();
                return true;
            }
            catch (Exception ex)
            {
                // Any other failure, including a failed profile request, is logged and shown with
                // its raw message.
                Logger.Error(nameof(LogIn), ex.Message);
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                return false;
            }
            finally
            {
                // Runs on every return, so the busy flag never stays set.
                IsBusy = false;
            }
        }

        /// <summary>
        /// The password is stored only for an external log-in or when an "email" entry already
        /// exists; a company log-in without one stores only "quadebexEmail", with no password.
        /// </summary>
        private async Task SaveUser(FirebaseUserDetails details, string email, string password)
        {
            if (IsExternalUserLogIn || !string.IsNullOrEmpty(await SecureStorage.GetAsync("email")))
            {
                await SecureStorage.SetAsync("email", email);
                await SecureStorage.SetAsync("password", password);
            }
            else
            {
                await SecureStorage.SetAsync("quadebexEmail", email);
            }
            // The en-US culture fixes the separators and the AM/PM designator, so the stored time
            // reads the same whatever the device culture.
            await SecureStorage.SetAsync("lastAccess", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.GetCultureInfo("en-US")));
            // Missing profile fields are stored as empty strings; status is upper-cased the same
            // way LogIn compares it.
            await SecureStorage.SetAsync("name", details.NAME ?? string.Empty);
            await SecureStorage.SetAsync("company", details.COMPANY ?? string.Empty);
            await SecureStorage.SetAsync("country", details.COUNTRY ?? string.Empty);
            await SecureStorage.SetAsync("status", details.STATUS?.ToUpper() ?? string.Empty);
            await SecureStorage.SetAsync("usingFor", details.USING_FOR ?? string.Empty);
            await SecureStorage.SetAsync("groupIDRequested", details.GROUP_REQUESTED ?? string.Empty);
            await SecureStorage.SetAsync("groupIDAssigned", details.GROUP_ASSIGNED ?? string.Empty);
            await SecureStorage.SetAsync("advanceProfileRequested", details.ADVANCE_PROFILE_REQUIRED ?? string.Empty);
            await SecureStorage.SetAsync("advanceProfileAssigned", details.ADVANCE_PROFILE_ASSIGNED ?? string.Empty);
            await SecureStorage.SetAsync("quadebexRefEmail", details.QUADEBEX_REF_MAIL ?? string.Empty);
            await SecureStorage.SetAsync("quadebexAuthorizer", details.QUADEBEX_AUTHORIZER ?? string.Empty);
            await SecureStorage.SetAsync("updateDate", details.UPDATE_DATE ?? string.Empty);
            await SecureStorage.SetAsync("validEmail", details.VALID_EMAIL ?? string.Empty);
        }
    }
}
