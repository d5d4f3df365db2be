// Stand-in for Com.Manateeworks.BarcodeScanner: the licence registration always refuses, whatever key it is given.
using Android.App;

namespace Com.Manateeworks
{
    public static class BarcodeScanner
    {
        public const int MwbRtregOk = 0;
        public const int MwbRtregInvalidKey = -1;

        public static int MWBregisterSDK(string key, Activity activity) => MwbRtregInvalidKey;
    }
}
