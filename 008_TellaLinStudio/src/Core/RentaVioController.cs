/*
 * Routes navigation messages from the event aggregator to pages. Each Handle method maps one
 * message type to a XAML view path and hands it to the base controller's NavigateToPage, usually
 * with the message as payload. Closing the application instead signals the in-process service
 * hoster to stop. The studio view message also reshapes the main window before navigating.
 */
namespace TellaLin.Studio.Core
{
  using System.Windows;

  using TellaLin.Metro.Wpf.Controller;
  using TellaLin.Metro.Wpf.EventAggregation;
  using TellaLin.Metro.Wpf.Events;
  using TellaLin.Studio.NavigationEvents;
  using TellaLin.Wpf.Common.UI.Events;
  using TellaLin.Wpf.Common.UI.Mappings;
  using TellaLin.Wpf.Common.UI.NavigationEvents;

  /// <summary>
  /// This type is a singleton that gets instantiated by Ninject during first use.
  /// </summary>
  public class RentaVioController :
    BaseController,

    IHandleMessage<ApplicationClosedEvent>,
    IHandleMessage<NavigateToStartView>,
    IHandleMessage<NavigateToTellaLinStudioView>,

    IHandleMessage<NavigateToLoggingConfiguration>,
    IHandleMessage<NavigateToEditTimeEntry>,
    IHandleMessage<NavigateToEditActiveTimeEntry>,
    IHandleMessage<EnterPasswordEvent>,
    IHandleMessage<NavigateToStudioClosingView>,
    IHandleMessage<NavigateToChangePassword>
  {
    /// <summary>
    /// Perform specific controller type initialization.
    /// </summary>
    public override void Init()
    {
      // Called once from RentaVioKernel.Init, where the controller is bound as a singleton, so the
      // four DTO mappings are registered a single time per process.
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
      // Only signals the hosting thread and returns; the hosts are closed asynchronously on that
      // thread, so this does not wait for them to finish.
      RentaVioServiceHoster.Stop();
    }


    public void Handle(NavigateToStartView message)
    {
      // The start view receives no payload, unlike the other pages, since NavigateToStartView
      // carries no data.
      NavigateToPage("Views/StartView.xaml");
    }


    public void Handle(NavigateToTellaLinStudioView message)
    {
      Window window = Application.Current.MainWindow;
      // One flag drives both settings: full screen gives a maximized, topmost window; otherwise
      // the window is normal-sized and can be covered by others.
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
      NavigateToPage("Views/StudioClosingView.xaml", message);
    }

    public void Handle(NavigateToChangePassword message)
    {
      NavigateToPage("Views/ChangePasswordView.xaml", message);
    }
  }
}
