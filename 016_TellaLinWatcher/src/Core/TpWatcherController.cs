/*
 * Turns messages from the event aggregator into UI actions for the watcher window. Most handlers
 * map one message type to a view path under Views/ and pass the message to NavigateToPage, so the
 * target view receives it as its parameter. The display settings and stop watch handlers pass no
 * message. Other handlers collapse the main window, broadcast a window message or launch the
 * client executable. Construction registers the DTO mappings before any message is handled. The
 * client launch reports failure by writing text into the message instead of throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using PrilaVia.Utils;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Utils;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions.Resources;
using TellaLin.Xtras;

namespace TellaLin.Watcher.Core
{
    public class TpWatcherController :
        BaseController,
        IHandleMessage<NavigateToLoggingConfiguration>,
        IHandleMessage<NavigateToDisplaySettingsView>,
        IHandleMessage<NavigateToEditTimeEntry>,
        IHandleMessage<NavigateToEditActiveTimeEntry>,
        IHandleMessage<NavigateToStopWatchView>,
        IHandleMessage<EnterPasswordEvent>,
        IHandleMessage<NavigateToEditProjects>,
        IHandleMessage<NavigateToEditTaskView>,
        IHandleMessage<NavigateToEditProjectView>,
        IHandleMessage<HideApplicationWindowEvent>,
        IHandleMessage<NavigateToSelectDefaultProject>,
        IHandleMessage<UpdateClientContextEvent>,
        IHandleMessage<NavigateToStartupUserProfile>,
        IHandleMessage<StartTellaLinClientEvent>,
        IHandleMessage<NavigateToChangePassword>
    {
        /// <summary>
        /// Bare file name of the client executable. It is combined with the startup path for the
        /// existence check, and the process is started with that path as its working directory.
        /// </summary>
        private const string TP_TELLALINCLIENT = "TpClientGui.exe";

        public TpWatcherController()
        {
            // Runs on every construction, so each new controller repeats the four mapping
            // registrations.
            InitMappings();
        }

        private static void InitMappings()
        {
            CustomerDtoMapping.Init();
            ProjectDtoMapping.Init();
            TaskDtoMapping.Init();
            TimeEntryDtoMapping.Init();
        }

        public void Handle(NavigateToLoggingConfiguration message)
        {
            NavigateToPage("Views/ConfigurationView.xaml", message);
        }

        public void Handle(NavigateToDisplaySettingsView message)
        {
            // Unlike most handlers, this one does not forward the message, so the view gets no
            // navigation parameter.
            NavigateToPage("Views/DisplaySettingsView.xaml");
        }

        public void Handle(NavigateToEditTimeEntry message)
        {
            NavigateToPage("Views/EditTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToEditActiveTimeEntry message)
        {
            NavigateToPage("Views/EditActiveTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToStopWatchView message)
        {
            NavigateToPage("Views/StopWatchView.xaml");
        }

        public void Handle(EnterPasswordEvent message)
        {
            NavigateToPage("Views/EnterPasswordView.xaml", message);
        }

        public void Handle(NavigateToEditProjects message)
        {
            NavigateToPage("Views/EditProjectsView.xaml", message);
        }

        public void Handle(NavigateToEditTaskView message)
        {
            NavigateToPage("Views/EditTaskView.xaml", message);
        }

        public void Handle(NavigateToEditProjectView message)
        {
            NavigateToPage("Views/EditProjectView.xaml", message);
        }

        public void Handle(HideApplicationWindowEvent message)
        {
            // Only the visibility changes: the window is collapsed, not closed, and the
            // application keeps running.
            Application.Current.MainWindow.Visibility = Visibility.Collapsed;
        }

        public void Handle(NavigateToSelectDefaultProject message)
        {
            NavigateToPage("Views/SelectDefaultProjectModeView.xaml", message);
        }

        public void Handle(UpdateClientContextEvent message)
        {
            // The broadcast handle sends the message to every top-level window; hung windows are
            // skipped and each waits at most 100 ms.
            NativeMethods.SendMessageTimeout(NativeMethods.HWND.Broadcast, NativeTpMessages.WM_UPDATE_CLIENT_CONTEXT, IntPtr.Zero, IntPtr.Zero, NativeMethods.SendMessageTimeoutFlags.AbortIfHung, 100, out IntPtr _);
        }

        public void Handle(NavigateToStartupUserProfile message)
        {
            NavigateToPage("Views/StartupUserProfileView.xaml", message);
        }

        /// <summary>
        /// Results go back through the message. Error stays as it was on success, and it holds the
        /// reason when the file is missing or starting fails.
        /// </summary>
        public void Handle(StartTellaLinClientEvent message)
        {
            try
            {
                string startUpPath = TellaLinHelper.StartUpPath;

                // Checking first turns a missing executable into a FileNotFound text with the full
                // path rather than an exception. For example, a startup path C:\App puts
                // C:\App\TpClientGui.exe in the message.
                if (File.Exists(Path.Combine(startUpPath, TP_TELLALINCLIENT)))
                {
                    Process clientProcess = new Process
                    {
                        StartInfo =
                        {
                            FileName = TP_TELLALINCLIENT,
                            WorkingDirectory = startUpPath
                        }
                    };
                    // The handler returns once the process has started. It neither waits for the
                    // client nor keeps the Process object.
                    clientProcess.Start();
                }
                else
                {
                    message.Error = string.Format(CoreStrings.FileNotFound, Path.Combine(startUpPath, TP_TELLALINCLIENT));
                }
            }
            catch (Exception e)
            {
                // Any exception from the path lookup, the existence check or Start is caught here,
                // and only its Message text is kept.
                message.Error = e.Message;
            }
        }

        public void Handle(NavigateToChangePassword message)
        {
            NavigateToPage("Views/ChangePasswordView.xaml", message);
        }
    }
}
