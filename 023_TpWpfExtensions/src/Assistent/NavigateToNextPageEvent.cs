namespace TellaLin.Wpf.Extensions.Assistent
{
    /// <summary>
    /// Asks the wizard's window to go to the next step when the current page allows it.
    /// </summary>
    public class NavigateToNextPageEvent
    {
    }
}
