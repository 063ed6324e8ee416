namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the shell window to show its navigation area again.
    /// </summary>
    public class ShowNavigationArea
    {
    }
}
