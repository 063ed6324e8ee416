/*
 * Carries no data, so the message type alone is the signal.
 */
namespace TellaLin.Watcher.Events
{
    public class ShowMainWindowEvent
    {
        #region Construct
        public ShowMainWindowEvent()
        {

        }
        #endregion
    }
}
