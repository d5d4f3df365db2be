// Stand-in for Firebase Remote Config: the values come from a local JSON file that a run provides
// (FirebaseRemoteConfig.ConfigFile, PT_REMOTE_CONFIG, or remoteconfig.json in StandInStorage.Folder): an object
// whose keys are the parameter names. A string value is returned as it is, any other value as its JSON text;
// a missing key gives an empty string.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Firebase.RemoteConfig
{
    public class FirebaseRemoteConfig
    {
        static readonly Lazy<FirebaseRemoteConfig> instance = new Lazy<FirebaseRemoteConfig>(() => new FirebaseRemoteConfig());
        Dictionary<string, string> values;

        public static FirebaseRemoteConfig Instance => instance.Value;

        public static string ConfigFile { get; set; }

        public Task<bool> FetchAndActivateAsync()
        {
            values = Read();
            return Task.FromResult(true);
        }

        public string GetString(string key)
        {
            values ??= Read();
            return key != null && values.TryGetValue(key, out var value) ? value : string.Empty;
        }

        static Dictionary<string, string> Read()
        {
            var file = ConfigFile;
            if (string.IsNullOrEmpty(file))
                file = Environment.GetEnvironmentVariable("PT_REMOTE_CONFIG");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(StandInStorage.Folder, "remoteconfig.json");
            var result = new Dictionary<string, string>();
            if (!File.Exists(file))
                return result;
            using (var document = JsonDocument.Parse(File.ReadAllText(file)))
            {
                foreach (var property in document.RootElement.EnumerateObject())
                    result[property.Name] = property.Value.ValueKind == JsonValueKind.String ? property.Value.GetString() : property.Value.GetRawText();
            }
            return result;
        }
    }
}
