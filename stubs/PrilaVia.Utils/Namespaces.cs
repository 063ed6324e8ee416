// Stands in for the maker's PrilaVia.Utils library (not available here): namespaces the tree imports
// without using anything from them. A namespace only exists in an assembly through a type, so each
// holds one empty internal marker.
namespace PrilaVia.Utils.Core.Extension
{
    internal static class NamespaceMarker
    {
    }
}

namespace PrilaVia.Utils.ExceptionHandling
{
    internal static class NamespaceMarker
    {
    }
}

namespace PrilaVia.Execption
{
    internal static class NamespaceMarker
    {
    }
}
