// Stands in for the maker's PrilaVia.Utils library (not available here): a settings store held in
// memory only, written from the tree's callers.
using System.Collections.Generic;

namespace PrilaVia.Utils.Registry
{
    public class InMemoryRegistry : IRegistry
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public T GetValue<T>(string key, T defaultValue)
        {
            string text;
            return values.TryGetValue(key, out text) ? RegistryValue.FromText(text, defaultValue) : defaultValue;
        }

        public void SetValue<T>(string key, T value)
        {
            values[key] = RegistryValue.ToText(value);
        }
    }
}
