/*
 * Hosts the four in-process WCF services on a background thread and coordinates startup and
 * shutdown with two auto-reset events. Start spawns the thread and blocks until RunServiceHost
 * sets StartEvent. That happens both after all hosts opened and after a failed start, so the
 * caller returns either way and sees a failure only in the log. The thread then waits on
 * StopEvent, set by Stop, and begins closing each host. Each base-address property resolves the
 * local-machine service configuration anew on every read and turns one configured URL into a Uri.
 */
namespace TellaLin.Studio.Core
{
  using System;
  using System.Linq;
  using System.ServiceModel;
  using System.Threading;

  using PrilaVia.Utils.IoC;

  using TellaLin.Core.Services;
  using TellaLin.Core.Services.Config;
  using TellaLin.Core.Wcf.Client;

  using TellaLin.Module.Infrastructure.Core;

  public class RentaVioServiceHoster
  {
    /// <summary>
    /// Auto-reset: each Set releases a single waiter and then resets itself.
    /// </summary>
    private static readonly AutoResetEvent StopEvent = new AutoResetEvent(false);
    private static readonly AutoResetEvent StartEvent = new AutoResetEvent(false);

    public static void Init()
    {
      MappingDefinitions.Init();
    }

   

    #region AuthenticationServiceBaseAddress

    /// <summary>
    /// Gets the configured authentication service base address.
    /// </summary>
    /// <remarks>
    /// Creates the TpServiceConfiguration configuration object via Ninject and retrieves the configured 
    /// base addres of the services.
    /// </remarks>
    public static Uri AuthenticationServiceBaseAddress
    {
      get
      {
        // new Uri below throws on a null or malformed URL; inside RunServiceHost that lands in the
        // catch and aborts the whole start.
        var con = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);

        var authenticationServiceUrl = con.AuthenticationServiceUrl;

        return new Uri(authenticationServiceUrl);
      }
    }
    #endregion

    #region TimeEntryLoggingServiceBaseAddress

    /// <summary>
    /// Gets the configured base address for the TimeEntryLoggingService.
    /// </summary>
    /// <remarks>
    /// <see cref="ClientSetting.LocalMachine"/> is used to retrieve the respective settings from the configuration.
    /// </remarks>
    public static Uri TimeEntryLoggingServiceBaseAddress
    {
      get
      {
        var configuration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);

        var timeEntryLoggingServiceUrl = configuration.TimeEntryLoggingServiceUrl;

        return new Uri(timeEntryLoggingServiceUrl);
      }
    }

    #endregion

    #region TimeEntryServiceBaseAddress

    public static Uri TimeEntryServiceBaseAddress
    {
      get
      {
        var configuration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);

        var timeEntryServiceUrl = configuration.TimeEntryServiceUrl;

        return new Uri(timeEntryServiceUrl);
      }
    }

    #endregion


    public static Uri CustomerServiceBaseAddress
    {
      get
      {
        var configuration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);

        var customerServiceUrl = configuration.CustomerServiceUrl;

        return new Uri(customerServiceUrl);
      }
    }

    /// <summary>
    /// Assembles the service hosts and launches them ready to take requests.
    /// </summary>
    private static void RunServiceHost()
    {
      // Declared outside the try so the catch can abort whichever hosts were already built; a host
      // whose constructor threw stays null.
      ServiceHost authService = null;
      ServiceHost timeEntryLoggingService = null;
      ServiceHost timeEntryService = null;
      ServiceHost customerService = null;
      try
      {
        IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TpAuthenticationService ...");
        authService = new ServiceHost(typeof(TpAuthenticationService), AuthenticationServiceBaseAddress);
        // Faulted is wired before Open so a fault raised during or after opening is logged.
        authService.Faulted += OnFaultedState;
        authService.Open();

        IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TimeEntryLoggingService ...");
        timeEntryLoggingService = new ServiceHost(typeof(TimeEntryLoggingServiceImpl), TimeEntryLoggingServiceBaseAddress);
        timeEntryLoggingService.Faulted += OnFaultedState;
        timeEntryLoggingService.Open();

        IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TimeEntryServicee ...");
        timeEntryService = new ServiceHost(typeof(TimeEntryServiceImpl), TimeEntryServiceBaseAddress);
        timeEntryService.Faulted += OnFaultedState;
        timeEntryService.Open();

        IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting CusomerService ...");
        customerService = new ServiceHost(typeof(CustomerServiceImpl), CustomerServiceBaseAddress);
        customerService.Faulted += OnFaultedState;
        customerService.Open();
      }
      catch (Exception ex)
      {
        IoC.TechLogService.LogError(typeof(RentaVioServiceHoster), new object[]
        {
          "Starting services failed: " + ex.Message
        });
        // Abort rather than Close: the hosts may be half-opened, and Abort tears them down without
        // waiting.
        AbortHost(authService);
        AbortHost(timeEntryLoggingService);
        AbortHost(timeEntryService);
        AbortHost(customerService);
        // Without this Set the thread calling Start would block forever on StartEvent.
        StartEvent.Set();
        return;
      }

      StartEvent.Set();

      // Parks this background thread until Stop is called; the opened hosts keep serving requests
      // meanwhile.
      StopEvent.WaitOne();

      // Each close starts asynchronously with EndClose as its callback; the thread then ends
      // without waiting for the closes to complete.
      authService.BeginClose(authService.EndClose, null);
      timeEntryLoggingService.BeginClose(timeEntryLoggingService.EndClose, null);
      timeEntryService.BeginClose(timeEntryService.EndClose, null);
      customerService.BeginClose(customerService.EndClose, null);
    }


    private static void AbortHost(ServiceHost host)
    {
      // Hosts after the failing one were never constructed, hence the null check.
      if (host != null)
      {
        host.Abort();
      }
    }


    private static void OnFaultedState(object sender, EventArgs e)
    {
      ServiceHost sh = sender as ServiceHost;
      // Only ServiceHost senders are logged, and the base address identifies which of the four
      // faulted. Every host here is built with exactly one base address, so First finds an
      // element.
      if (sh == null)
      {
        return;
      }

      IoC.TechLogService.LogError(typeof(RentaVioServiceHoster), new object[]
      {
        "Faulted Service " + sh.BaseAddresses.First().AbsoluteUri
      });
    }


    /// <summary>
    /// Starts the service host via a background thread.
    /// </summary>
    /// <remarks>
    /// Blocks the execution thread until a signal is received via StartEvent.
    /// </remarks>
    public static void Start()
    {
      // IsBackground lets the process exit even while this thread still waits on StopEvent.
      new Thread(RunServiceHost) { IsBackground = true }.Start();

      StartEvent.WaitOne();
    }


    /// <summary>
    /// Stops the service host.
    /// </summary>
    public static void Stop()
    {
      StopEvent.Set();
    }
  }
}
