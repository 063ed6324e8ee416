// Namespaces that the tree imports without using anything from them: this assembly's Services and
// Client (TpMainWindowViewModelBase) and UC (016 DisplaySettingsViewModel), the core services'
// ContextService.Dto (CreateUserProfileViewModel) and ExceptionStuff (005's upload view models), the
// WPF libraries' Metro.Wpf.Enums (EnterPasswordViewModel), Wpf.Extensions.Extensions and .List
// (LoggingViewModel). A namespace only exists through a type, so each holds one empty internal marker.
namespace TellaLin.Wpf.Common.UI.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Wpf.Common.UI.Client
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Wpf.Common.UI.UC
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Core.Services.ContextService.Dto
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Core.Services.ExceptionStuff
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Metro.Wpf.Enums
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Wpf.Extensions.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace TellaLin.Wpf.Extensions.List
{
    internal static class NamespaceMarker
    {
    }
}
