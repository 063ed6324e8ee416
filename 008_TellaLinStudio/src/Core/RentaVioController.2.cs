/*
 * Maps each navigation message to its view by path. Most handlers pass the message on to
 * NavigateToPage, so the page can read it. The studio view handler first sets the main window's
 * state from the studio settings. Closing the application stops the service host thread that
 * RentaVioServiceHoster started.
 */
namespace TellaLin.Studio.Core
{
    using System.Windows;

    using TellaLin.Metro.Wpf.Controller;
    using TellaLin.Metro.Wpf.Events;
    using TellaLin.Studio.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Mappings;
    using TellaLin.Wpf.Common.UI.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Events;
    using TellaLin.Metro.Wpf.EventAggregation;

    /// <summary>
    /// Bound as a singleton by RentaVioKernel. It maps each navigation message to its page and
    /// stops the local services on close.
    /// </summary>
    public class RentaVioController : BaseController,
        IHandleMessage<ApplicationClosedEvent>,
        IHandleMessage<NavigateToStartView>,
        IHandleMessage<NavigateToTellaLinStudioView>,
        IHandleMessage<NavigateToLoggingConfiguration>,
        IHandleMessage<NavigateToEditTimeEntry>,
        IHandleMessage<NavigateToEditActiveTimeEntry>,
        IHandleMessage<EnterPasswordEvent>,
        IHandleMessage<NavigateToStudioClosingView>
    {
        /// <summary>
        /// Registers the DTO mappings once, when RentaVioKernel.Init calls it.
        /// </summary>
        public override void Init()
        {
            InitMappings();
        }

        private static void InitMappings()
        {
            ProjectDtoMapping.Init();
            CustomerDtoMapping.Init();
            TaskDtoMapping.Init();
            TimeEntryDtoMapping.Init();
        }

        public void Handle(ApplicationClosedEvent message)
        {
            // Signals the hoster thread, which then closes all four service hosts.
            RentaVioServiceHoster.Stop();
        }

        public void Handle(NavigateToStartView message)
        {
            NavigateToPage("Views/StartView.xaml");
        }

        public void Handle(NavigateToTellaLinStudioView message)
        {
            Window window = Application.Current.MainWindow;
            // Full screen gives a maximized, topmost window; otherwise the window is normal and
            // not topmost.
            window.WindowState = message.StudioSettings.RentaVioWindowFullScreen ? WindowState.Maximized : WindowState.Normal;
            window.Topmost = message.StudioSettings.RentaVioWindowFullScreen;
            NavigateToPage("Views/TellaLinStudioView.xaml", message);
        }

        public void Handle(NavigateToLoggingConfiguration message)
        {
            NavigateToPage("Views/ConfigurationView.xaml", message);
        }

        public void Handle(NavigateToEditTimeEntry message)
        {
            NavigateToPage("Views/EditTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToEditActiveTimeEntry message)
        {
            NavigateToPage("Views/EditActiveTimeEntryView.xaml", message);
        }
        
        public void Handle(EnterPasswordEvent message)
        {
            NavigateToPage("Views/EnterPasswordView.xaml", message);
        }

        public void Handle(NavigateToStudioClosingView message)
        {
            this.NavigateToPage("Views/StudioClosingView.xaml", message);
        }
    }
}
