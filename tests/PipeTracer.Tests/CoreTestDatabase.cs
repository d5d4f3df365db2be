using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Xunit;

namespace PipeTracer.Tests
{
    // Settings kept in memory, as the app's config storage keeps them in Application.Properties.
    public class CoreMemoryConfigStorage : IConfigStorage
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public string GetConfigurationFile(string fileName) => string.Empty;
        public string GetString(string key) => _values.TryGetValue(key, out var value) ? value : string.Empty;
        public void Put(string key, string value) => _values[key] = value;
        public void Remove(string key) => _values.Remove(key);
        public void RemoveAll(List<string> keys) => keys.ForEach(Remove);
    }

    // The core's database as the app starts it: settings installed, then the shipped asset "data"
    // imported by DbAdapter.Init into a fresh file.
    public static class CoreTestDatabase
    {
        static readonly object _lock = new object();
        static bool _ready;

        public static void EnsureReady()
        {
            lock (_lock)
            {
                if (_ready)
                    return;
                if (Xamarin.Forms.Application.Current != null)
                {
                    // The app is started (AppFixture): its settings and imported database are in place.
                    _ready = true;
                    return;
                }

                Settings.Init(new CoreMemoryConfigStorage());
                DbAdapter.DbPath = Path.Combine(Path.GetTempPath(), "pt-core-" + Guid.NewGuid().ToString("N"), DbAdapter.DbFileName);
                using (var asset = File.OpenRead(AssetPath()))
                {
                    DbAdapter.Instance.Init(asset);
                }
                _ready = true;
            }
        }

        static string AssetPath([CallerFilePath] string sourceFile = "")
        {
            return Path.Combine(Path.GetDirectoryName(sourceFile), "..", "..", "003_PipeTracerDroid", "Assets", DbAdapter.DbSourceFilename);
        }
    }

    [CollectionDefinition("Core database")]
    public class CoreDatabaseCollection
    {
    }
}
