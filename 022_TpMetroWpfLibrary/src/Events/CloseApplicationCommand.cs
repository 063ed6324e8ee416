namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the controller to close the main window; with force, the handlers of ApplicationIsClosingEvent see ForceClosing.
    /// </summary>
    public class CloseApplicationCommand
    {
        public CloseApplicationCommand(bool force)
        {
            this.Force = force;
        }

        public bool Force { get; }
    }
}
