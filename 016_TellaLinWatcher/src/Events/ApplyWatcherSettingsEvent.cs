/*
 * Event message that carries a watcher settings object to apply. It is set in the constructor and
 * exposed through a private setter.
 */
using TellaLin.UIDataModel.Settings;

namespace TellaLin.Watcher.Events
{
    public class ApplyWatcherSettingsEvent
    {
        #region Construct
        public ApplyWatcherSettingsEvent(IRegWatcherSettings settings)
        {
            Settings = settings;
        }
        #endregion

        #region Public Properties
        public IRegWatcherSettings Settings { get; private set; }
        #endregion
    }
}
