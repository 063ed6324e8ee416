namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Published by the controller when a navigation of the root frame starts.
    /// </summary>
    public class NavigationEvent
    {
    }
}
