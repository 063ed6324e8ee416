namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Published by the controller once the main window has closed.
    /// </summary>
    public class ApplicationClosedEvent
    {
    }
}
