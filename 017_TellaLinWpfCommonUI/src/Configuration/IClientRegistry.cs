/*
 * Declares the client settings contract that ClientRegistry implements. Every property is readable
 * and writable, and InitBindings binds the contract to one shared ClientRegistry.
 */
using System.Globalization;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;

namespace TellaLin.Wpf.Common.UI.Configuration
{
    public interface IClientRegistry
    {
        bool IsTouchSelectionEnabled { get; set; }

        CultureInfo CurrentUiCulture { get; set; }

        string CoreServiceBaseUri { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        bool RememberUser { get; set; }

        ProductLine ProductLine { get; set; }

        string ApplicationKey { get; set; }

        bool IsFlaggedForJustTimeTracking { get; set; }

        ViewingSystem ViewingSystem { get; set; }
    }
}
