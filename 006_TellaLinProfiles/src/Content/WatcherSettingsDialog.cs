using System.Windows.Forms;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao.Settings;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// The TellaLin Watcher settings of one profile, every setting as a property to edit.
    /// </summary>
    public class WatcherSettingsDialog : TellaLinDialog
    {
        public WatcherSettingsDialog(string logonName, ITpWatcherSettings settings)
            : base("TellaLin Watcher settings of " + logonName)
        {
            AddRow("Settings", new PropertyGrid { Name = "settings", SelectedObject = settings, Height = 320, Width = 360 });
        }
    }
}
