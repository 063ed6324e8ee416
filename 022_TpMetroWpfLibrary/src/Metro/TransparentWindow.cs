using System.Windows;
using System.Windows.Input;

namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// The application's main window. Plain form: a window with the commands that its own title
    /// bar buttons raise.
    /// </summary>
    public class TransparentWindow : Window
    {
        public static readonly RoutedCommand MinimizeCommand = new RoutedCommand("Minimize", typeof(TransparentWindow));

        public static readonly RoutedCommand MaximizeCommand = new RoutedCommand("Maximize", typeof(TransparentWindow));
    }
}
