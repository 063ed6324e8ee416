/*
 * Empty message type; receivers act on its type, which carries no data.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToTrialLicenseExpired
    {

    }
}
