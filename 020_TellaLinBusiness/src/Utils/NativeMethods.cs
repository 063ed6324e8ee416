using System;
using System.Runtime.InteropServices;

namespace TellaLin.Utils
{
    /// <summary>
    /// The Windows calls the clients use to talk to each other's windows.
    /// </summary>
    public static class NativeMethods
    {
        public static class HWND
        {
            /// <summary>
            /// Sends a message to every top-level window.
            /// </summary>
            public static readonly IntPtr Broadcast = new IntPtr(0xFFFF);
        }

        [Flags]
        public enum SendMessageTimeoutFlags : uint
        {
            Normal = 0x0,
            AbortIfHung = 0x2
        }

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessageTimeout(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, SendMessageTimeoutFlags flags, uint timeout, out IntPtr result);

        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern int RegisterWindowMessage(string message);
    }

    /// <summary>
    /// The messages one client sends to the others; registered by name, so every process gets the
    /// same numbers.
    /// </summary>
    public static class NativeTpMessages
    {
        public static readonly int WM_SHOWME = NativeMethods.RegisterWindowMessage("TellaLin.WM_SHOWME");
        public static readonly int WM_UPDATE_CLIENT_CONTEXT = NativeMethods.RegisterWindowMessage("TellaLin.WM_UPDATE_CLIENT_CONTEXT");
        public static readonly int WM_UPDATE_LOGGING_CONTEXT = NativeMethods.RegisterWindowMessage("TellaLin.WM_UPDATE_LOGGING_CONTEXT");
        public static readonly int WM_UPDATE_DB_CONNECTION = NativeMethods.RegisterWindowMessage("TellaLin.WM_UPDATE_DB_CONNECTION");
    }
}
