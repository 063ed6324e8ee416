/*
 * Event message whose only data is an Error string that anyone can set.
 */
namespace TellaLin.Watcher.Events
{
    public class StartTellaLinClientEvent
    {
        #region Public Properties
        public string Error { get; set; }
        #endregion
    }
}
