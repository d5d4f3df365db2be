// Stand-in for MSAL's AuthenticationContinuationHelper on Android: it hands a browser activity's result to a waiting
// interactive sign-in. Sign-in here does not go through an Android activity, so no sign-in ever waits for one.
using Android.App;
using Android.Content;

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        public static bool SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data) => false;
    }
}
