// Stand-in for Prism's navigation parameters (Prism.Common.ParametersBase, Prism.Navigation.NavigationParameters):
// named values handed to the pages, also read from a segment's query string ("X?key=value&...").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Prism.Navigation;

namespace Prism.Common
{
    public abstract class ParametersBase : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        protected ParametersBase()
        {
        }

        protected ParametersBase(string query)
        {
            if (string.IsNullOrEmpty(query))
                return;
            foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var at = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(at < 0 ? pair : pair.Substring(0, at));
                var value = at < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(at + 1).Replace('+', ' '));
                Add(key, value);
            }
        }

        public object this[string key] => TryFind(key, out var value) ? value : null;

        public void Add(string key, object value) => _entries.Add(new KeyValuePair<string, object>(key, value));

        public bool ContainsKey(string key) => _entries.Any(entry => entry.Key == key);

        public T GetValue<T>(string key) => TryFind(key, out var value) ? Convert<T>(value) : default;

        public bool TryGetValue<T>(string key, out T value)
        {
            if (TryFind(key, out var found))
            {
                value = Convert<T>(found);
                return true;
            }
            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private bool TryFind(string key, out object value)
        {
            foreach (var entry in _entries)
            {
                if (entry.Key == key)
                {
                    value = entry.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }

        // A value given as text (a query string) becomes the type asked for.
        private static T Convert<T>(object value)
        {
            if (value == null)
                return default;
            if (value is T typed)
                return typed;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
                return (T)(value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, value));
            return (T)System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}

namespace Prism.Navigation
{
    /// <summary>
    /// Unlike Prism's INavigationParameters, which builds on IParameters, this interface has no
    /// Count, Keys or GetValues member, so code that counts, lists or reads repeated keys needs the
    /// library itself.
    /// </summary>
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        object this[string key] { get; }

        void Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);

        bool TryGetValue<T>(string key, out T value);
    }

    public class NavigationParameters : Common.ParametersBase, INavigationParameters
    {
        public NavigationParameters()
        {
        }

        public NavigationParameters(string query) : base(query)
        {
        }
    }
}
