namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Published by the controller when a navigation of the root frame has ended.
    /// </summary>
    public class NavigatedEvent
    {
    }
}
