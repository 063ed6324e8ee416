/*
 * Carries no data, so the message type alone is the signal.
 */
namespace TellaLin.Watcher.Events
{
    public class SlideOutEvent
    {
        #region Construct
        public SlideOutEvent()
        {

        }
        #endregion
    }
}
