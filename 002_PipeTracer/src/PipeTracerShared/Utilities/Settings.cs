/*
 * The app's settings: a static front over the IConfigStorage that the app installs at start
 * (Init). Unset keys read as empty text, 0 or false.
 */
using PipeTracerShared.Interfaces;

namespace PipeTracerShared.Utilities
{
    public static class Settings
    {
        static IConfigStorage _storage;

        public static string Code_verifier { get; set; }

        public static void Init(IConfigStorage storage)
        {
            _storage = storage;
        }

        public static string GetString(string key)
        {
            return _storage.GetString(key) ?? string.Empty;
        }

        public static int GetInt(string key)
        {
            return int.TryParse(GetString(key), out int value) ? value : 0;
        }

        public static bool GetBool(string key)
        {
            return bool.TryParse(GetString(key), out bool value) && value;
        }

        public static void Put(string key, string value)
        {
            _storage.Put(key, value);
        }
    }
}
