/*
 * Carries no data, so the message type alone is the navigation request.
 */
namespace TellaLin.Watcher.NavigationEvents
{
    public class NavigateToDisplaySettingsView
    {
        #region Construct
        public NavigateToDisplaySettingsView()
        {
        }
        #endregion
    }
}
