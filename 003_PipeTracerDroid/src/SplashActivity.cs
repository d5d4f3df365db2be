/*
 * Launcher activity that checks, on every resume, whether the device looks rooted or compromised,
 * using both SecurityCheckService and the RootBeer library. On a flagged device it shows a dialog
 * whose OK button kills the process; otherwise it starts MainActivity. Because of NoHistory, the
 * splash leaves the back stack once it is left behind.
 */
using Android.OS;

using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.AppCompat.App;

using Com.Scottyab.Rootbeer;
using PipeTracer.Droid.Services;

namespace PipeTracer.Droid
{
    [Activity(Theme = "@style/MainTheme.Splash", MainLauncher = true, NoHistory = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();
            bool isDeviceCompromise = SecurityCheckService.IsDeviceCompromised();
            var isRootedWithBusyBoxCheck = new RootBeer(Application.Context).IsRooted;
            if (isRootedWithBusyBoxCheck || isDeviceCompromise)
            {
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                Android.App.AlertDialog dialog = alert.Create();
                // Not cancelable, so neither Back nor an outside tap closes it; OK is the only way
                // on.
                dialog.SetCancelable(false);
                dialog.SetTitle("Attention");
                dialog.SetMessage("This app is not supported like root mode");
                dialog.SetButton("OK", (c, ev) =>
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                });
                dialog.Show();
                return;
            }

            StartActivity(new Intent(Application.Context, typeof(MainActivity)));
        }

    }
}
