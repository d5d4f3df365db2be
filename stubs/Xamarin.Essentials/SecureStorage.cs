// Stand-in for Xamarin.Essentials.SecureStorage: the key/value pairs are kept in a JSON file in
// StandInStorage.Folder (plain text: there is no key store here).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly object sync = new object();

        static string FilePath => Path.Combine(StandInStorage.Folder, "securestorage.json");

        public static Task<string> GetAsync(string key)
        {
            lock (sync)
            {
                return Task.FromResult(Read().TryGetValue(key, out var value) ? value : null);
            }
        }

        public static Task SetAsync(string key, string value)
        {
            lock (sync)
            {
                var values = Read();
                // A null value is stored here, where Xamarin.Essentials throws
                // ArgumentNullException for it.
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static void RemoveAll()
        {
            lock (sync)
            {
                if (File.Exists(FilePath))
                    File.Delete(FilePath);
            }
        }

        static Dictionary<string, string> Read()
        {
            if (!File.Exists(FilePath))
                return new Dictionary<string, string>();
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>();
        }

        static void Write(Dictionary<string, string> values)
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }
}
