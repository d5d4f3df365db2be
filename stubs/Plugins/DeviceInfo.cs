// Stand-in for Plugin.DeviceInfo: the phone's id, model, platform and OS version. The id is made once
// and kept in a file (PT_DEVICE_ID overrides it), as a phone keeps its id across runs.
using System;
using System.IO;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform { Android }

    public interface IDeviceInfo
    {
        string Id { get; }
        string Model { get; }
        Platform Platform { get; }
        string Version { get; }
    }
}

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        static readonly Lazy<IDeviceInfo> current = new Lazy<IDeviceInfo>(() => new DeviceInfoImplementation());

        public static IDeviceInfo Current => current.Value;
    }

    internal class DeviceInfoImplementation : IDeviceInfo
    {
        string id;

        public string Id => id ??= ReadId();

        public string Model => "Stand-in phone";

        public Platform Platform => Platform.Android;

        public string Version => "13";

        static string ReadId()
        {
            var given = Environment.GetEnvironmentVariable("PT_DEVICE_ID");
            if (!string.IsNullOrEmpty(given))
                return given;
            var file = Path.Combine(StandInFolder.Get("device"), "id");
            if (File.Exists(file))
                return File.ReadAllText(file).Trim();
            var made = Guid.NewGuid().ToString("N").Substring(0, 16);
            File.WriteAllText(file, made);
            return made;
        }
    }
}
