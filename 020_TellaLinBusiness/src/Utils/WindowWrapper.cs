using System;
using System.Windows.Forms;

namespace TellaLin.Utils
{
    /// <summary>
    /// A window known by its handle only, e.g. a WPF client's main window, as the owner of dialogs.
    /// </summary>
    public class WindowWrapper : IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
