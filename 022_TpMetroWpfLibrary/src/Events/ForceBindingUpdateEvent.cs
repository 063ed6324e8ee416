namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the controller to write the focused text box's text to its binding source before the publisher validates.
    /// </summary>
    public class ForceBindingUpdateEvent
    {
    }
}
