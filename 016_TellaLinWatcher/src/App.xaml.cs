using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows;
using TellaLin.Business.Client;
using TellaLin.Metro.Wpf.Resources;
using TellaLin.Utils;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Resources;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Wpf.Extensions.Resources;
using TellaLin.Xtras;

namespace TellaLin.Watcher
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// The watcher is licensed as part of the desktop client, so it shows the client's keys.
        /// </summary>
        public static IEnumerable<string> WatcherApplicationKeys => ClientFactory.ClientApplicationKeys;

        /// <summary>
        /// Set when another watcher already runs: that one is brought to the front and this process
        /// ends before anything is set up or any window is opened.
        /// </summary>
        public static bool EarlyExit { get; private set; }

        /// <summary>
        /// Order as in every WPF client: cultures, client bindings, kernel, local services and
        /// their client bindings, then the hosts are opened before the main window asks for them.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            Process currentProcess = Process.GetCurrentProcess();
            if (Process.GetProcessesByName(currentProcess.ProcessName).Length > 1)
            {
                EarlyExit = true;
                StartupUri = null;
                NativeMethods.SendMessageTimeout(NativeMethods.HWND.Broadcast, NativeTpMessages.WM_SHOWME, System.IntPtr.Zero, System.IntPtr.Zero,
                    NativeMethods.SendMessageTimeoutFlags.AbortIfHung, 100, out System.IntPtr _);
                Current.Shutdown();
                return;
            }

            CultureInfo culture = TellaLinHelper.InitializeWpfClient(new WindowWrapper(currentProcess.MainWindowHandle));

            CommonResources.Culture = culture;
            CoreStrings.Culture = culture;
            LoggingConfigurationStrings.Culture = culture;
            EditTimeEntryStrings.Culture = culture;
            EditActiveTimeEntryStrings.Culture = culture;
            StartupUserProfileStrings.Culture = culture;
            DisplaySettingsStrings.Culture = culture;
            EditProjectsStrings.Culture = culture;
            EditProjectStrings.Culture = culture;
            EditTaskStrings.Culture = culture;
            MainWindowStrings.Culture = culture;
            StopWatchStrings.Culture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            TpWatcherKernel.Init();
            TpWatcherServiceHoster.Init();
            TpWatcherServiceLocator.Init();
            TpWatcherServiceHoster.Start();

            base.OnStartup(e);
        }
    }
}
