// Stand-in for Android.Content: what an app asks of its context (package, resources, assets, folders, system
// services, receivers), intents and their filters.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public partial class Context
    {
        public const string NotificationService = "notification";

        private static readonly NotificationManager _notificationManager = new NotificationManager();
        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();

        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual string PackageName => AppHost.PackageName;
        public virtual PackageManager PackageManager { get; } = new PackageManager();
        public virtual Resources Resources { get; } = new Resources();
        public virtual AssetManager Assets { get; } = new AssetManager();

        /// <summary>
        /// Only the notification service is answered; every other name gives null, where Android
        /// returns the service, for example a BluetoothManager or WifiManager.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) => name == NotificationService ? _notificationManager : null;

        // <sdcard>/Android/data/<package>/files/<type>, made when asked for.
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            string path = Path.Combine(AppHost.ExternalStorage, "Android", "data", PackageName, "files", type ?? "");
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual void StartActivity(Intent intent) => Activity.Launch(intent, null, -1);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers)
                _receivers.Add((receiver, filter));
            // Always null; Android returns the last sticky broadcast that matches the filter, if
            // there is one.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
                _receivers.RemoveAll(r => r.Receiver == receiver);
        }

        /// <summary>
        /// Receivers run on the calling thread before this returns, and only those registered
        /// through this class; Android delivers later on the main thread and also reaches receivers
        /// declared in the manifest.
        /// </summary>
        public virtual void SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (_receivers)
                targets = _receivers.FindAll(r => r.Filter.Matches(intent)).ConvertAll(r => r.Receiver);
            foreach (var receiver in targets)
                receiver.OnReceive(this, intent);
        }
    }

    [Flags]
    public enum ActivityFlags { NewTask = 268435456, ClearTop = 67108864, SingleTop = 536870912, NoHistory = 1073741824 }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        private readonly Bundle _extras = new Bundle();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public Type Component { get; set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras => _extras;

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras.PutString(name, value);
            return this;
        }

        public string GetStringExtra(string name) => _extras.GetString(name);
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            _actions.Add(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        /// <summary>
        /// Only the action is compared; Android's matching also checks the intent's data and
        /// categories.
        /// </summary>
        public bool Matches(Intent intent) => _actions.Contains(intent.Action);
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4 }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { MetaData = 128 }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public long LongVersionCode { get; internal set; }
    }

    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public Bundle MetaData { get; internal set; }
    }

    // Answers from the app's AndroidManifest.xml.
    public partial class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// A fixed list, whatever machine runs the app; Android reports the device's own hardware.
        /// </summary>
        private static readonly HashSet<string> Features = new HashSet<string> { "android.hardware.bluetooth", "android.hardware.bluetooth_le", "android.hardware.camera" };

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            CheckPackage(packageName);
            long.TryParse(AppHost.ManifestAttribute("versionCode"), out long code);
            return new PackageInfo { PackageName = packageName, VersionName = AppHost.ManifestAttribute("versionName"), LongVersionCode = code };
        }

        public virtual PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public virtual ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            CheckPackage(packageName);
            Bundle metaData = null;
            if (flags.HasFlag(PackageInfoFlags.MetaData))
            {
                metaData = new Bundle();
                foreach (var item in AppHost.MetaData())
                    metaData.PutString(item.Key, item.Value);
            }
            return new ApplicationInfo { PackageName = packageName, MetaData = metaData };
        }

        public virtual bool HasSystemFeature(string name) => Features.Contains(name);

        private static void CheckPackage(string packageName)
        {
            if (packageName != AppHost.PackageName)
                throw new NameNotFoundException(packageName);
        }

        public partial class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}

namespace Android.Content.Res
{
    [Flags]
    public enum ScreenLayout { SizeUndefined = 0, SizeSmall = 1, SizeNormal = 2, SizeLarge = 3, SizeXlarge = 4, SizeMask = 15 }

    public partial class Configuration : Java.Lang.Object
    {
        // The stand-in device is a phone.
        public ScreenLayout ScreenLayout { get; set; } = ScreenLayout.SizeNormal;
    }

    public partial class Resources : Java.Lang.Object
    {
        public Configuration Configuration { get; } = new Configuration();
    }

    // Reads the app's Assets/ folder, installed beside the program.
    public partial class AssetManager : Java.Lang.Object
    {
        private static string Root => Path.Combine(AppHost.InstallFolder, "Assets");

        /// <summary>
        /// A missing asset throws System.IO.FileNotFoundException, where Android throws
        /// Java.IO.FileNotFoundException.
        /// </summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Root, fileName));

        public string[] List(string path)
        {
            string folder = Path.Combine(Root, path ?? "");
            if (!Directory.Exists(folder))
                return new string[0];
            var names = new List<string>();
            foreach (var entry in Directory.EnumerateFileSystemEntries(folder))
            {
                string name = Path.GetFileName(entry);
                if (!name.StartsWith("."))
                    names.Add(name);
            }
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }
    }
}
