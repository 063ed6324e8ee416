// Namespaces this assembly imports without using anything from them. A namespace only exists
// through a type, so each holds one empty internal marker.
namespace TellaLin.Dao.Api
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Dao.Api.Entity
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Dao.Api.Repository
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Dao.Api.TechLog
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Dao.Api.QueryCriteria
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Enums.NarrowSearch
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Module.Infrastructure.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.DataModel.Dao
{
    internal static class NamespaceMarker
    {
    }
}
