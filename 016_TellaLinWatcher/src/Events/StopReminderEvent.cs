/*
 * Carries no data, so the message type alone is the signal.
 */
namespace TellaLin.Watcher.Events
{
    public class StopReminderEvent
    {
        #region Construct
        public StopReminderEvent()
        {

        }
        #endregion
    }
}
