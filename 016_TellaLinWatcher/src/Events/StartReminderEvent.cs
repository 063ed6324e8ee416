/*
 * Carries no data, so the message type alone is the signal.
 */
namespace TellaLin.Watcher.Events
{
    public class StartReminderEvent
    {
        #region Construct
        public StartReminderEvent()
        {

        }
        #endregion
    }
}
