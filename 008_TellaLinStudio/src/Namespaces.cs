// Namespaces this assembly imports without using anything from them. A namespace only exists
// through a type, so each holds one empty internal marker.
namespace TellaLin.Studio.Commands
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Studio.EventAggregator.Events
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Studio.Core.Properties
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Enums.TpEntities
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Utils.Logging
{
    internal static class NamespaceMarker
    {
    }
}
