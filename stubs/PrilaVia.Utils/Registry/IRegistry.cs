// Stands in for the maker's PrilaVia.Utils library (not available here): a settings store, written
// from the tree's callers.
namespace PrilaVia.Utils.Registry
{
    public interface IRegistry
    {
        /// <summary>
        /// The stored value of key, or defaultValue when none is stored or it does not convert.
        /// </summary>
        T GetValue<T>(string key, T defaultValue);

        void SetValue<T>(string key, T value);
    }
}
