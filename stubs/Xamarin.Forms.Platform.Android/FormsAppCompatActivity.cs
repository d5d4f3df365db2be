// Stand-in for FormsAppCompatActivity: holds the Forms application, passes the activity's life cycle and the back
// button to it, and makes the exported renderer of each element that its pages show.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
    public partial class FormsAppCompatActivity : AppCompatActivity
    {
        private Application _application;
        private bool _started;
        private bool _paused;

        /// <summary>
        /// Kept but never read here; the Android renderers of Xamarin.Forms inflate these layouts
        /// for tabs and the toolbar.
        /// </summary>
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Platform.Attach(application, this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_application != null && !_started)
            {
                _started = true;
                _application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (_application != null && !_started)
            {
                _started = true;
                _application.SendStart();
            }
            else if (_application != null && _paused)
            {
                _application.SendResume();
            }
            _paused = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
            _paused = true;
        }

        protected override void OnStop()
        {
            base.OnStop();
            _application?.SendSleep();
        }

        // The shown page handles the back button first (a NavigationPage pops); else the activity goes.
        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
                return;
            base.OnBackPressed();
        }

        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e) => base.OnKeyDown(keyCode, e);

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
