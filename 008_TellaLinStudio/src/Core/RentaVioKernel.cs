namespace TellaLin.Studio.Core
{
  using System;
  using System.Configuration;

  using PrilaVia.Utils.IoC;

  using TellaLin.Metro.Wpf.Controller;
  using TellaLin.Metro.Wpf.EventAggregation;
  using TellaLin.Studio.NavigationEvents;
  using TellaLin.Wpf.Common.UI.Core;
  using TellaLin.Wpf.Common.UI.ViewModels;
  using TellaLin.Studio.ViewModels;

  using Ninject;
  
  using TellaLin.Module.Infrastructure;

  /// <summary>
  /// Holds the singleton aggregator and controller. Its accessors resolve them from the IoC kernel,
  /// so Init must run first.
  /// </summary>
  public class RentaVioKernel : Kernel
  {
    /// <summary>
    /// Sets up the dependency injection bindings and initializes the kernel.
    /// </summary>
    public static void Init()
    {
      // Ninject DI (Dependency Injection) setup for the singleton event aggregator
      IoC.Kernel.Bind<IEventAggregator>().To<TpLoggingEventAggregator>().InSingletonScope();

      // Ninject DI (Dependency Injection) setup for the singleton controller
      IoC.Kernel.Bind<BaseController>().To<RentaVioController>().InSingletonScope();

      // Setup the kernel. To access its singleton instance use: RentaVioKernel.Instance.
      Instance = new RentaVioKernel();

      // Initialize the controller.
      Instance.Controller.Init();
    }

    #region WorkTimerConfig

    /// <summary>
    /// Gets the config entry for UPDATE_WORKTIME_TIMER.
    /// </summary>
    /// <remarks>
    /// The number of seconds contained in the appsettings for the key UPDATE_WORKTIME_TIMER. The result is
    /// converted into the TotalMilliseconds the (Total)WorkTime is retrieved from the server.
    /// </remarks>
    public static double WorkTimerConfig
    {
      get
      {
        // The setting is in seconds. It defaults to 1 when it is missing, not an integer, or zero,
        // and the result is in milliseconds: 30 gives 30000.0, and a missing value gives 1000.0.
        var seconds = GetAppSettingsValue("UPDATE_WORKTIME_TIMER", 1);

        return TimeSpan.FromSeconds(seconds).TotalMilliseconds;
      }
    }
    #endregion

    #region StartEvent

    /// <summary>
    /// Gets or sets the initial value of the event emitted at start of the application. It is raised by the 
    /// message handler of the first viewmodel raised at application's start.
    /// </summary>
    /// <remarks>
    /// If set to nut nhull - the initial navigation will return to the view representeint that particular event.
    /// </remarks>
    public static object StartEvent
    {
      get
      {
        return startEvent;
      }
      set
      {
        startEvent = value;
      }
    }

    #endregion


    private static int GetAppSettingsValue(string key, int defaultValue)
    {
      int seconds;
      // Zero counts as unset, so this never yields a zero interval.
      if (!Int32.TryParse(ConfigurationManager.AppSettings[key], out seconds) || seconds == 0)
      {
        seconds = defaultValue;
      }
      return seconds;
    }


    /// <summary>
    /// Hooks us up with Ninject's Dependency Injection system.
    /// </summary>
    public override IEventAggregator EventAggregator
    {
      get
      {
        // Resolved on every read. Because Init binds it as a singleton, every read returns the
        // same aggregator.
        return IoC.Kernel.Get<IEventAggregator>();
      }
    }

    /// <summary>
    /// Hooks us up with Ninject's Dependency Injection system.
    /// </summary>
    public override INavigationController Controller
    {
      get
      {
        // Same singleton controller on every read once Init has run.
        return IoC.Kernel.Get<BaseController>();
      }
    }

    /// <summary>
    /// Default start event, so the application opens on the start view unless StartEvent is
    /// replaced first.
    /// </summary>
    private static object startEvent = new NavigateToStartView();
  }
}
