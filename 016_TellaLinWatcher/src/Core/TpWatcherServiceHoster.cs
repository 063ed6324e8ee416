/*
 * Hosts eight WCF services inside the watcher on a dedicated background thread. Start launches
 * that thread and blocks until StartEvent is set, which happens either after every host has opened
 * or after opening fails. The thread then waits on StopEvent. Stop sets it, and the thread begins
 * closing all hosts without waiting for them to finish. Each service's base address is read from
 * the service configuration, which is resolved through IoC every time its property is read.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Wcf.Client;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Watcher.Core
{
    public static class TpWatcherServiceHoster
    {
        /// <summary>
        /// Set by Stop and consumed by the host thread's single wait. Because it is an
        /// AutoResetEvent, a Stop that comes before the wait stays signalled until the wait takes
        /// it.
        /// </summary>
        private static readonly AutoResetEvent StopEvent  = new AutoResetEvent(false);
        /// <summary>
        /// Set by the host thread on success or on failure. Start blocks on it, so Start never
        /// returns before opening has finished or failed.
        /// </summary>
        private static readonly AutoResetEvent StartEvent  = new AutoResetEvent(false);

        public static void Init()
        {
            TellaLin.Core.Services.MappingDefinitions.Init();
        }

        /// <summary>
        /// Each address property fetches the configuration for the local machine client parameter
        /// anew and builds a fresh Uri. A missing or malformed URL makes the Uri constructor throw,
        /// and during OpenServiceHosts that exception ends in RunServiceHost's catch.
        /// </summary>
        public static Uri AuthenticationServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).AuthenticationServiceUrl); }
        }

        public static Uri TimeEntryLoggingServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).TimeEntryLoggingServiceUrl); }
        }

        public static Uri ProjectServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).ProjectServiceUrl); }
        }

        public static Uri CommonTaskServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).CommonTaskServiceUrl); }
        }

        public static Uri TimeEntryServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).TimeEntryServiceUrl); }
        }

        public static Uri LicensingServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).LicensingServiceUrl); }
        }

        public static Uri CustomerServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).CustomerServiceUrl); }
        }

        public static Uri UserProfileServiceBaseAddress
        {
            get { return new Uri(IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]).UserProfileServiceUrl); }
        }

        /// <summary>
        /// True only from just after all eight hosts have opened until the stop signal is received.
        /// It stays false if opening fails, and it is written from the host thread.
        /// </summary>
        public static bool IsRunning { get; private set; }

        /// <summary>
        /// A host that fails to open, e.g. on an address already in use, is logged and Start is
        /// released; the application runs on without the local services.
        /// </summary>
        private static void RunServiceHost()
        {
            try
            {
                OpenServiceHosts();
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogException(typeof(TpWatcherServiceHoster), e);
                // Without this Set, Start's WaitOne would block its caller forever after a failed
                // open.
                StartEvent.Set();
            }
        }

        /// <summary>
        /// Opens the hosts in order.
        /// </summary>
        private static void OpenServiceHosts()
        {
            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting TpAuthenticationService ...");
            // Faulted is attached before Open, so a host that faults at any point after this is
            // logged by OnFaultedState.
            ServiceHost hostAuthentication = new ServiceHost(typeof (TpAuthenticationService), AuthenticationServiceBaseAddress);
            hostAuthentication.Faulted += OnFaultedState;
            hostAuthentication.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting TimeEntryLoggingService ...");
            ServiceHost hostTimeEntryLogging = new ServiceHost(typeof (TimeEntryLoggingServiceImpl), TimeEntryLoggingServiceBaseAddress);
            hostTimeEntryLogging.Faulted += OnFaultedState;
            hostTimeEntryLogging.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting ProjectServicee ...");
            ServiceHost hostProjectService = new ServiceHost(typeof (ProjectServiceImpl), ProjectServiceBaseAddress);
            hostProjectService.Faulted += OnFaultedState;
            hostProjectService.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting CommonTaskService ...");
            ServiceHost hostCommonTaskService = new ServiceHost(typeof (CommonTaskServiceImpl), CommonTaskServiceBaseAddress);
            hostCommonTaskService.Faulted += OnFaultedState;
            hostCommonTaskService.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting TimeEntryServicee ...");
            ServiceHost hostTimeEntryService = new ServiceHost(typeof (TimeEntryServiceImpl), TimeEntryServiceBaseAddress);
            hostTimeEntryService.Faulted += OnFaultedState;
            hostTimeEntryService.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting LicensingService ...");
            ServiceHost hostLicensingService = new ServiceHost(typeof (LicensingServiceImpl), LicensingServiceBaseAddress);
            hostLicensingService.Faulted += OnFaultedState;
            hostLicensingService.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting CusomerService ...");
            ServiceHost hostCustomerService = new ServiceHost(typeof (CustomerServiceImpl), CustomerServiceBaseAddress);
            hostCustomerService.Faulted += OnFaultedState;
            hostCustomerService.Open();

            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Starting UserProfileService ...");
            ServiceHost hostUserProfileService = new ServiceHost(typeof (UserProfileServiceImpl), UserProfileServiceBaseAddress);
            hostUserProfileService.Faulted += OnFaultedState;
            hostUserProfileService.Open();

            // Reached only when all eight Open calls succeeded, since any throw above goes
            // straight to RunServiceHost's catch.
            StartEvent.Set();

            IsRunning = true;

            // The thread parks here for as long as the services run. The hosts exist only as
            // locals of this method, so closing has to happen on this thread after the wait.
            StopEvent.WaitOne();

            IsRunning = false;
            // BeginClose with EndClose as its callback starts each close and returns at once, so
            // the thread finishes while the hosts are still shutting down.
            hostAuthentication.BeginClose(hostAuthentication.EndClose, null);
            hostTimeEntryLogging.BeginClose(hostTimeEntryLogging.EndClose, null);
            hostProjectService.BeginClose(hostProjectService.EndClose, null);
            hostCommonTaskService.BeginClose(hostCommonTaskService.EndClose, null);
            hostTimeEntryService.BeginClose(hostTimeEntryService.EndClose, null);
            hostLicensingService.BeginClose(hostLicensingService.EndClose, null);
            hostCustomerService.BeginClose(hostCustomerService.EndClose, null);
            hostUserProfileService.BeginClose(hostUserProfileService.EndClose, null);
        }

        private static void OnFaultedState(object sender, EventArgs e)
        {
            // Only ServiceHost senders are logged, identified by their first base address. Any
            // other sender is ignored.
            ServiceHost serviceHost = sender as ServiceHost;
            if (serviceHost == null)
            {
                return;
            }
            IoC.TechLogService.LogError(typeof (TpWatcherServiceHoster), "Faulted Service " + serviceHost.BaseAddresses.First().AbsoluteUri);
        }

        public static void Start()
        {
            // A background thread does not keep the process alive, so the hosts do not block
            // application exit.
            Thread thread = new Thread(RunServiceHost) { IsBackground = true };
            thread.Start();

            StartEvent.WaitOne();
        }

        public static void Stop()
        {
            IoC.TechLogService.LogInformation(typeof (TpWatcherServiceHoster), "Stop Services");
            // Only signals the host thread, and returns before the hosts have begun closing.
            StopEvent.Set();
        }
    }
}
