/*
 * Reads the app's remote configuration from Firebase Remote Config. Each environment key (an entry of
 * SETTINGS_FIREBASE) names a parameter whose value is the JSON of what is asked for; a missing parameter gives an
 * empty list or nothing. The log-in configuration (domains and groups) is kept in Settings, where the log-in and
 * registration pages read it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Firebase.RemoteConfig;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.Firebase;
using PipeTracerShared.Utilities;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.Api.FirebaseRemoteConfigServices))]

namespace PipeTracer.Droid.Api
{
    public class FirebaseRemoteConfigServices : IFirebaseRemoteConfigServices
    {
        public async Task<RemoteConfig> GetAsync()
        {
            var config = FirebaseRemoteConfig.Instance;
            await config.FetchAndActivateAsync();
            // bool.TryParse leaves the flag false for any value it cannot read: "true" or " True "
            // gives true, but "1", "yes" or an empty string gives false.
            bool.TryParse(config.GetString(nameof(RemoteConfig.CloudEnabled)), out bool cloudEnabled);
            bool.TryParse(config.GetString(nameof(RemoteConfig.ForceClosing)), out bool forceClosing);
            return new RemoteConfig
            {
                CloudEnabled = cloudEnabled,
                ForceClosing = forceClosing,
                ErrorMessage = config.GetString(nameof(RemoteConfig.ErrorMessage)),
                DomainsConfiguration = config.GetString(nameof(RemoteConfig.DomainsConfiguration)),
                GroupConfigurations = config.GetString(nameof(RemoteConfig.GroupConfigurations))
            };
        }

        /// <summary>
        /// Fetches through GetAsync, so it sees the same newly activated values, and stores the two
        /// strings unparsed under fixed keys.
        /// </summary>
        public async Task GetLogInConfigurations()
        {
            var config = await GetAsync();
            Settings.Put("FIREBASE_DOMAINS_CONFIGURATION", config.DomainsConfiguration);
            Settings.Put("FIREBASE_GROUP_CONFIGURATION", config.GroupConfigurations);
        }

        /// <summary>
        /// The list getters turn a null from Read into an empty list, so their callers never get
        /// null; the single-object getters below pass null through.
        /// </summary>
        public async Task<List<ZPLformat>> GetZPLFormats(string enviroment) => await Read<List<ZPLformat>>(enviroment) ?? new List<ZPLformat>();

        public async Task<List<ExcelFormat>> GetExcelFormats(string enviroment) => await Read<List<ExcelFormat>>(enviroment) ?? new List<ExcelFormat>();

        public Task<ViewData> GetDataLabels(string enviroment) => Read<ViewData>(enviroment);

        public Task<EnviromentServices> GetCloud2Synchronize(string enviroment) => Read<EnviromentServices>(enviroment);

        public async Task<List<Repository>> GetRepositories(string enviroment) => await Read<List<Repository>>(enviroment) ?? new List<Repository>();

        public async Task<List<ManagedFile>> GetFilesMetadata(string enviroment) => await Read<List<ManagedFile>>(enviroment) ?? new List<ManagedFile>();

        public Task<PlatformVersions> GetPlatformVersions(string enviroment) => Read<PlatformVersions>(enviroment);

        public Task<ReleaseNotes> GetReleaseNotes(string enviroment) => Read<ReleaseNotes>(enviroment);

        /// <summary>
        /// Returns null without contacting Firebase when the key is null or empty, and null when
        /// the parameter's value is blank. Otherwise it fetches and activates on every call and
        /// hands the value to JSON.NET, so malformed JSON throws to the caller.
        /// </summary>
        private static async Task<T> Read<T>(string parameter) where T : class
        {
            if (string.IsNullOrEmpty(parameter))
                return null;
            var config = FirebaseRemoteConfig.Instance;
            await config.FetchAndActivateAsync();
            string json = config.GetString(parameter);
            return string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
