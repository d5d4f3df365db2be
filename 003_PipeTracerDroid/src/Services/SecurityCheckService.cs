/*
 * Tells whether the device looks tampered with: a build signed with test keys, or an su binary in one of the
 * places a rooted Android device keeps it.
 */
using System.IO;
using System.Linq;
using Android.OS;

namespace PipeTracer.Droid.Services
{
    public static class SecurityCheckService
    {
        private static readonly string[] SuPaths =
        {
            "/system/bin/su", "/system/xbin/su", "/system/sd/xbin/su", "/system/bin/failsafe/su",
            "/data/local/su", "/data/local/bin/su", "/data/local/xbin/su", "/su/bin/su", "/system/app/Superuser.apk"
        };

        public static bool IsDeviceCompromised()
        {
            string tags = Build.Tags;
            if (tags != null && tags.Contains("test-keys"))
                return true;

            return SuPaths.Any(File.Exists);
        }
    }
}
