// Stands in for the maker's PrilaVia.Utils library (not available here): localization reader
// interface, written from the tree's callers.
namespace PrilaVia.Utils.Localization
{
    public interface IReadLocalization
    {
        string GetRegisteredString(object owner, object key);

        string GetRegisteredString(object owner, string key, string defaultValue);
    }
}
