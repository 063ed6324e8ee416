namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the controller to show the previous page.
    /// </summary>
    public class GoBackNavigationRequest
    {
    }
}
