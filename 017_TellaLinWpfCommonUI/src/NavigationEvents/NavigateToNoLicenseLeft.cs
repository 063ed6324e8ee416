/*
 * Carries no data; receivers distinguish it by its type alone.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToNoLicenseLeft
    {
    }
}
