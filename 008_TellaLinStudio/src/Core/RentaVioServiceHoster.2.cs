/*
 * Hosts four WCF services in process on a dedicated background thread. Start launches the thread
 * and blocks until all hosts are open. The thread then waits until Stop is called and closes the
 * hosts asynchronously. Both calls communicate only through the two AutoResetEvents. Each base
 * address comes from the service configuration resolved for the local client setting.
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
        private static readonly AutoResetEvent StopEvent = new AutoResetEvent(false);
        private static readonly AutoResetEvent StartEvent = new AutoResetEvent(false);

        public static void Init()
        {
            // Called before Start in App.OnStartup, so the mapping definitions are in place before
            // any host serves requests.
            MappingDefinitions.Init();
        }

        public static Uri AuthenticationServiceBaseAddress
        {
            get
            {
                // The configuration is resolved again on every access. The locator binds it to an
                // in-memory registry, so the locator's Init must run before these addresses are
                // read.
                ITpServiceConfiguration tpServiceConfiguration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.Local]);
                return new Uri(tpServiceConfiguration.AuthenticationServiceUrl);
            }
        }

        public static Uri TimeEntryLoggingServiceBaseAddress
        {
            get
            {
                ITpServiceConfiguration tpServiceConfiguration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.Local]);
                return new Uri(tpServiceConfiguration.TimeEntryLoggingServiceUrl);
            }
        }

        public static Uri TimeEntryServiceBaseAddress
        {
            get
            {
                ITpServiceConfiguration tpServiceConfiguration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.Local]);
                return new Uri(tpServiceConfiguration.TimeEntryServiceUrl);
            }
        }

        public static Uri CustomerServiceBaseAddress
        {
            get
            {
                ITpServiceConfiguration tpServiceConfiguration = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.Local]);
                return new Uri(tpServiceConfiguration.CustomerServiceUrl);
            }
        }

        /// <summary>
        /// Opens the hosts in a fixed order and logs each one. It signals StartEvent once all four
        /// are open, then parks this thread on StopEvent for the rest of the session.
        /// </summary>
        private static void RunServiceHost()
        {
            IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TpAuthenticationService ...");
            ServiceHost etsAuthHost = new ServiceHost(typeof(TpAuthenticationService), AuthenticationServiceBaseAddress);
            etsAuthHost.Faulted += OnFaultedState;
            etsAuthHost.Open();

            IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TimeEntryLoggingService ...");
            ServiceHost etsLogHost = new ServiceHost(typeof(TimeEntryLoggingServiceImpl), TimeEntryLoggingServiceBaseAddress);
            etsLogHost.Faulted += OnFaultedState;
            etsLogHost.Open();

            IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting TimeEntryServicee ...");
            ServiceHost timeEntryHost = new ServiceHost(typeof(TimeEntryServiceImpl), TimeEntryServiceBaseAddress);
            timeEntryHost.Faulted += OnFaultedState;
            timeEntryHost.Open();

            IoC.TechLogService.LogInformation(typeof(RentaVioServiceHoster), "Starting CusomerService ...");
            ServiceHost cusomerHost = new ServiceHost(typeof(CustomerServiceImpl), CustomerServiceBaseAddress);
            cusomerHost.Faulted += OnFaultedState;
            cusomerHost.Open();

            StartEvent.Set();
            // The hosts stay open while this thread waits. Closing starts only after Stop, and
            // each BeginClose completes on its own callback.
            StopEvent.WaitOne();

            etsAuthHost.BeginClose(etsAuthHost.EndClose, null);
            etsLogHost.BeginClose(etsLogHost.EndClose, null);
            timeEntryHost.BeginClose(timeEntryHost.EndClose, null);
            cusomerHost.BeginClose(cusomerHost.EndClose, null);
        }

        /// <summary>
        /// Logs the first base address of a faulted host; a sender that is not a ServiceHost is
        /// ignored.
        /// </summary>
        private static void OnFaultedState(object sender, EventArgs e)
        {
            var host = sender as ServiceHost;
            if (host == null)
            {
                return;
            }
            IoC.TechLogService.LogError(typeof(RentaVioServiceHoster), "Faulted Service " + host.BaseAddresses.First().AbsoluteUri);
        }

        public static void Start()
        {
            // A background thread does not keep the process alive if Stop is never called.
            Thread thread = new Thread(RunServiceHost)
                {
                    IsBackground = true
                };
            thread.Start();
            // Blocks the caller, here OnStartup, until RunServiceHost signals that all hosts are
            // open.
            StartEvent.WaitOne();
        }

        public static void Stop()
        {
            StopEvent.Set();
        }
    }
}
