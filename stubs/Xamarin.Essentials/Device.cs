// Stand-in for Xamarin.Essentials' facts about the app and the phone (AppInfo, DeviceInfo, DeviceDisplay,
// VersionTracking, Vibration, Geolocation): a phone-sized portrait display, Android 13, no vibrator (written to
// the console) and no position fix (no last known location, no new one). A host may set AppInfo's values.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        /// <summary>
        /// These values can be set here and stay fixed until set, whereas in Xamarin.Essentials the
        /// AppInfo values are read-only and come from the installed package.
        /// </summary>
        public static string Name { get; set; } = "PipeTracer";
        public static string VersionString { get; set; } = "1.0.0";
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;

        DevicePlatform(string name)
        {
            this.name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => string.Equals(name, other.name, StringComparison.Ordinal);
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => name == null ? 0 : name.GetHashCode();
        public override string ToString() => name ?? string.Empty;
        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
        /// <summary>
        /// This can be set here, whereas Xamarin.Essentials makes it read-only and reports the
        /// running OS version.
        /// </summary>
        public static string VersionString { get; set; } = "13";
    }

    public enum DisplayOrientation { Portrait }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, DisplayOrientation orientation)
        {
            Width = width;
            Height = height;
            Orientation = orientation;
        }

        public double Width { get; }
        public double Height { get; }
        public DisplayOrientation Orientation { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 1920, DisplayOrientation.Portrait);
    }

    public static class VersionTracking
    {
        static readonly Lazy<bool> firstLaunchEver = new Lazy<bool>(() =>
        {
            var mark = Path.Combine(StandInStorage.Folder, "launched");
            if (File.Exists(mark))
                return false;
            File.WriteAllText(mark, DateTime.UtcNow.ToString("o"));
            return true;
        });

        public static bool IsFirstLaunchEver => firstLaunchEver.Value;
    }

    public static class Vibration
    {
        public static void Vibrate(TimeSpan duration)
        {
            // This only writes the duration to the console, whereas Xamarin.Essentials vibrates
            // the device.
            Console.WriteLine($"[vibrate] {duration.TotalMilliseconds} ms");
        }
    }

    public enum GeolocationAccuracy { Medium }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; }
        public TimeSpan Timeout { get; }
    }

    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public override string ToString() => $"Latitude: {Latitude}, Longitude: {Longitude}";
    }

    public static class Geolocation
    {
        /// <summary>
        /// Both methods always give null here, and GetLocationAsync ignores its request and token,
        /// whereas Xamarin.Essentials asks the device's location services.
        /// </summary>
        public static Task<Location> GetLastKnownLocationAsync() => Task.FromResult<Location>(null);

        public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult<Location>(null);
    }
}
