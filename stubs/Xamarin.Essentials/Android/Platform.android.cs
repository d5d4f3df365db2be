// Stand-in for the Android-only part of Xamarin.Essentials.Platform: it keeps the application and the current
// activity the head hands it; the permission results need no answer, as every permission is granted.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static Application application;
        static Activity currentActivity;

        public static void Init(Application app)
        {
            application = app;
        }

        public static void Init(Activity activity, Bundle bundle)
        {
            currentActivity = activity;
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}
