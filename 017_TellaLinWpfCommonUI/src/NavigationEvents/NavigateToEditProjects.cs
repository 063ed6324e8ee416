/*
 * Carries no data; only its type tells receivers what is requested.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditProjects
    {
    }
}
