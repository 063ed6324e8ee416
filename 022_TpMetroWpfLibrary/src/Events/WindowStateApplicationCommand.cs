using System.Windows;

namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Asks the controller to minimize, maximize or restore the main window.
    /// </summary>
    public class WindowStateApplicationCommand
    {
        public WindowStateApplicationCommand(WindowState windowState)
        {
            this.WindowState = windowState;
        }

        public WindowState WindowState { get; }
    }
}
