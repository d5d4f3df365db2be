// Stand-in for MSAL's AuthenticationContinuationHelper on Android: the parent activity hands each activity result to
// it, and the result of the sign-in's browser activity (AuthenticationActivity) goes on to the waiting interactive
// sign-in (AndroidWebUi); other results are not the sign-in's.
using Android.App;
using Android.Content;

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        public static bool SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data) => AndroidWebUi.Continue(requestCode, resultCode, data);
    }
}
