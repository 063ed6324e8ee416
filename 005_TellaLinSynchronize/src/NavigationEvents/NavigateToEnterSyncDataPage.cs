using TellaLin.Synchronize.Entities;

namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Opens the entry of the access code and e-mail address for a download.
    /// </summary>
    public class NavigateToEnterSyncDataPage
    {
        public NavigateToEnterSyncDataPage(SynchronizationMode syncMode)
        {
            SyncMode = syncMode;
        }

        public SynchronizationMode SyncMode { get; private set; }
    }
}
