namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Published by the controller when the main window is about to close; a handler that sets Cancel keeps it open.
    /// </summary>
    public class ApplicationIsClosingEvent
    {
        public bool Cancel { get; set; }
    }
}
