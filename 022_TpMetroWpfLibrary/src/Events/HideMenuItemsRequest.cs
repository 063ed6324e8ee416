namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the application bars to close their open menus (the plain ApplicationBar has none).
    /// </summary>
    public class HideMenuItemsRequest
    {
    }
}
