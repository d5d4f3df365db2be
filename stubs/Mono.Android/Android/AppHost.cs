// Stand-in for the Android host: where the installed app's files are (the build output, which holds Assets/,
// Resources/ and AndroidManifest.xml), its manifest, and the device's storage folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.App
{
    internal static class AppHost
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static XDocument _manifest;

        public static string InstallFolder => AppContext.BaseDirectory;

        public static XDocument Manifest
        {
            get
            {
                if (_manifest == null)
                {
                    string path = Path.Combine(InstallFolder, "AndroidManifest.xml");
                    _manifest = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("manifest"));
                }
                return _manifest;
            }
        }

        public static string PackageName => (string)Manifest.Root.Attribute("package") ?? "app";

        public static string ManifestAttribute(string name) => (string)Manifest.Root.Attribute(AndroidNs + name);

        public static Dictionary<string, string> MetaData()
        {
            return Manifest.Root.Descendants("meta-data")
                .ToDictionary(e => (string)e.Attribute(AndroidNs + "name"), e => (string)e.Attribute(AndroidNs + "value") ?? "");
        }

        public static string AndroidAttribute(XElement element, string name) => (string)element.Attribute(AndroidNs + name);

        // The device's shared storage ("sdcard"), under the user's home folder.
        public static string ExternalStorage => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile, Environment.SpecialFolderOption.DoNotVerify), "sdcard");
    }
}
