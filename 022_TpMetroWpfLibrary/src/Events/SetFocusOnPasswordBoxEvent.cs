namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the controller to put the focus on the password box of the current page.
    /// </summary>
    public class SetFocusOnPasswordBoxEvent
    {
    }
}
