/*
 * Saves and restores a WPF window's resize mode, window state, position and size as integers,
 * under a key that the constructor passes to RegistryBase as the window type's full name.
 * WriteEntries stores the current values, writing bounds only for a normal window. ReadEntries
 * reads them back, passing the window's current values as the fallback argument, and applies a
 * stored position only if it lands on a screen.
 */
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Screen = System.Windows.Forms.Screen;

namespace TellaLin.Business.Client.Registry
{
    internal class RegWindowPositioning : RegistryBase
    {
        private const string WINDOW_STATE = "State";
        private const string LEFT = "Left";
        private const string TOP = "Top";
        private const string WIDTH = "Width";
        private const string HEIGHT = "Height";
        private const string RESIZE_MODE = "ResizeMode";

        private readonly Window registeredWindow;

        public RegWindowPositioning(Window window)
            : base(window.GetType().FullName)
        {
            this.registeredWindow = window;
        }

        public void ReadEntries()
        {
            try
            {
                // Resize mode and state are applied before the bounds because the branches below
                // depend on both.
                registeredWindow.ResizeMode =
                    (ResizeMode) GetInteger(RESIZE_MODE, (int) registeredWindow.ResizeMode);
                registeredWindow.WindowState =
                    (WindowState) GetInteger(WINDOW_STATE, (int) registeredWindow.WindowState);
                // only reposition window if really a normal window
                if (registeredWindow.WindowState == WindowState.Normal)
                {
                    var x = GetInteger(LEFT, (int) registeredWindow.Left);
                    var y = GetInteger(TOP, (int) registeredWindow.Top);
                    // Returning here keeps the current bounds, though the resize mode and state
                    // read above are already applied.
                    if (!IsVisibleOnAnyScreen(x, y))
                    {
                        // don't display outside screens
                        return;
                    }

                    // Only resizable windows take a stored size; its fallbacks come from
                    // ActualWidth and ActualHeight, the rendered size.
                    if (registeredWindow.ResizeMode == ResizeMode.CanResize ||
                        registeredWindow.ResizeMode == ResizeMode.CanResizeWithGrip)
                    {
                        // Only allow to resize/reposition resizeable windows
                        registeredWindow.Left = x;
                        registeredWindow.Top = y;
                        registeredWindow.Width = GetInteger(WIDTH, (int) registeredWindow.ActualWidth);
                        registeredWindow.Height = GetInteger(HEIGHT, (int) registeredWindow.ActualHeight);
                    }
                    else
                    {
                        // Only allow to move non resizeable windows, but not to resize them
                        registeredWindow.Left = x;
                        registeredWindow.Top = y;
                    }
                }
            }
            finally
            {
            }
        }

        private bool IsVisibleOnAnyScreen(int x, int y)
        {
            // Both the top-left pixel and the point 64 pixels right and down must lie in some
            // screen's working area, possibly on different screens; e.g. a window whose left edge
            // is 40 pixels from the right edge of the only screen fails, since x + 64 falls
            // outside.
            return Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(new Rectangle(x, y, 1, 1)))
                   &&
                   Screen.AllScreens.Any(
                       screen => screen.WorkingArea.IntersectsWith(new Rectangle(x + 64, y + 64, 1, 1)));
        }

        public void WriteEntries()
        {
            SetInteger(RESIZE_MODE, (int) registeredWindow.ResizeMode);
            SetInteger(WINDOW_STATE, (int) registeredWindow.WindowState);
            // only reposition window if really a normal window
            if (registeredWindow.WindowState == WindowState.Normal)
            {
                // For a maximized or minimized window the bounds are not written, so the last
                // normal bounds stay stored.
                SetInteger(LEFT, (int) registeredWindow.Left);
                SetInteger(TOP, (int) registeredWindow.Top);
                SetInteger(WIDTH, (int) registeredWindow.ActualWidth);
                SetInteger(HEIGHT, (int) registeredWindow.ActualHeight);
            }
        }
    }
}
