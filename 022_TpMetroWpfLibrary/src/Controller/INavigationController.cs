using System.Windows.Controls;

namespace TellaLin.Metro.Wpf.Controller
{
    /// <summary>
    /// Shows the application's pages in its root frame.
    /// </summary>
    public interface INavigationController
    {
        bool CanGoBack { get; }

        /// <summary>
        /// True while the application closes on a forced CloseApplicationCommand.
        /// </summary>
        bool ForceClosing { get; }

        void Init();

        void SetRootFrame(Frame frame);
    }
}
