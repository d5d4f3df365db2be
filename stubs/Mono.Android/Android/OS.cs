// Stand-in for Android.OS, Android.Net.Uri, Android.Util.Log and Android.Manifest: a device on API level 33,
// its process, storage folders, bundles; the log is written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;

namespace Android.OS
{
    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33 }

    public static partial class Build
    {
        public static string Tags => "release-keys";

        public static partial class VERSION
        {
            /// <summary>
            /// Fixed at API level 33 in this stub, whatever machine runs it, unlike a device, which
            /// reports its own level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public partial class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public ICollection<string> KeySet() => _values.Keys;

        public void PutString(string key, string value) => _values[key] = value;

        public string GetString(string key) => _values.TryGetValue(key, out object value) ? value as string : null;

        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;
    }

    public static partial class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        public static void KillProcess(int pid)
        {
            // A pid other than this process's is ignored here, while Android's killProcess sends
            // the kill signal to that pid.
            if (pid != MyPid())
                return;
            Console.WriteLine("[Android] Process killed");
            System.Environment.Exit(0);
        }
    }

    public static partial class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDownloads = "Download";

        [Obsolete]
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                Directory.CreateDirectory(AppHost.ExternalStorage);
                return new Java.IO.File(AppHost.ExternalStorage);
            }
        }

        [Obsolete]
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            string path = Path.Combine(AppHost.ExternalStorage, type);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        private readonly string _value;

        private Uri(string value)
        {
            _value = value;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => _value;
    }
}

namespace Android.Util
{
    public static partial class Log
    {
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);

        private static int Write(string level, string tag, string msg)
        {
            Console.WriteLine($"{level}/{tag}: {msg}");
            // Always 0 here, while Android's Log methods return the number of bytes written.
            return 0;
        }
    }
}

namespace Android
{
    public static partial class Manifest
    {
        public static partial class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string ChangeWifiState = "android.permission.CHANGE_WIFI_STATE";
            public const string Bluetooth = "android.permission.BLUETOOTH";
            public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothAdvertise = "android.permission.BLUETOOTH_ADVERTISE";
        }
    }
}

namespace Org.Json
{
    public partial class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message)
        {
        }
    }
}
