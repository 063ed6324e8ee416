namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the shell window to hide its navigation area.
    /// </summary>
    public class HideNavigationArea
    {
    }
}
