// Stand-in for MSAL's interactive sign-in on Android: MSAL's .NET build hands the browser step to this web UI
// (AcquireTokenInteractive(...).WithCustomWebUi). As on Android, the parent activity (WithParentActivityOrWindow)
// starts the sign-in's activity for a result; the activity opens the system browser at the authorization address,
// and ends with the address of this app that the browser was sent to (the redirect URI with the code). The parent's
// OnActivityResult hands that result to AuthenticationContinuationHelper, and the sign-in goes on with it; a sign-in
// left in the browser is canceled.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Microsoft.Identity.Client.Extensibility;

namespace Microsoft.Identity.Client
{
    public class AndroidWebUi : ICustomWebUi
    {
        internal const int RequestCode = 1001;
        private static TaskCompletionSource<Uri> _pending;
        private readonly Activity _parent;

        public AndroidWebUi(object parentActivity)
        {
            _parent = parentActivity as Activity;
        }

        public async Task<Uri> AcquireAuthorizationCodeAsync(Uri authorizationUri, Uri redirectUri, CancellationToken cancellationToken)
        {
            if (_parent == null)
                throw new MsalClientException("activity_required", "The interactive sign-in needs the parent activity (WithParentActivityOrWindow).");
            var pending = _pending = new TaskCompletionSource<Uri>(TaskCreationOptions.RunContinuationsAsynchronously);
            var intent = new Intent(_parent, typeof(AuthenticationActivity));
            intent.PutExtra(AuthenticationActivity.UrlExtra, authorizationUri.AbsoluteUri);
            _parent.RunOnUiThread(() => _parent.StartActivityForResult(intent, RequestCode));
            using (cancellationToken.Register(() => pending.TrySetCanceled()))
                return await pending.Task;
        }

        internal static bool Continue(int requestCode, Result resultCode, Intent data)
        {
            var pending = _pending;
            if (requestCode != RequestCode || pending == null)
                return false;
            _pending = null;
            if (resultCode == Result.Ok && data?.Data != null)
                pending.TrySetResult(new Uri(data.Data.ToString()));
            else
                pending.TrySetException(new MsalClientException(MsalError.AuthenticationCanceledError, "The user left the sign-in."));
            return true;
        }
    }

    // The sign-in's activity: it opens Android's system browser, the host's part (SystemBrowser: the address to open,
    // and what to call with the app address the browser is sent to, or null when the user leaves it).
    public class AuthenticationActivity : Activity
    {
        internal const string UrlExtra = "authorization_url";

        public static Action<string, Action<string>> SystemBrowser { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (SystemBrowser == null)
            {
                Finish();
                return;
            }
            SystemBrowser(Intent.GetStringExtra(UrlExtra), redirect => RunOnUiThread(() =>
            {
                if (redirect != null)
                    SetResult(Result.Ok, new Intent(Intent.ActionView, Android.Net.Uri.Parse(redirect)));
                Finish();
            }));
        }
    }
}
