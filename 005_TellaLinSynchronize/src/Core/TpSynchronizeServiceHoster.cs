/*
 * Hosts five local WCF services on a thread-pool thread and coordinates their lifetime with two
 * auto-reset events. Start queues RunServiceHost and blocks until StartEvent fires.
 * OpenServiceHosts opens the hosts one after another, signals StartEvent, then waits on StopEvent
 * until Stop is called, after which it begins closing them. A failure while opening is stored in
 * startFailure and rethrown by Start on the caller's thread. Each host's address is read fresh
 * from the configuration resolved from the IoC kernel.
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
using Ninject;

namespace TellaLin.Synchronize.Core
{
    public static class TpSynchronizeServiceHoster
    {
        /// <summary>
        /// Auto-reset and initially unsignaled. If Stop runs before the host thread reaches its
        /// wait, the signal stays set and the wait returns at once, so an early Stop is not lost.
        /// </summary>
        private static readonly AutoResetEvent StopEvent = new AutoResetEvent(false);

        /// <summary>
        /// Set either after all five hosts are open or from the failure path in RunServiceHost;
        /// Start waits on it.
        /// </summary>
        private static readonly AutoResetEvent StartEvent = new AutoResetEvent(false);

        /// <summary>
        /// Why a host could not be opened; Start hands it to its caller.
        /// </summary>
        private static Exception startFailure;

        public static void Init()
        {
            MappingDefinitions.Init();
        }

        public static Uri AuthenticationServiceBaseAddress
        {
            get
            {
                // Each read resolves the configuration again from the kernel with the
                // local-machine client parameter. The Uri constructor throws on a missing or
                // malformed URL; inside OpenServiceHosts that exception lands in RunServiceHost's
                // catch.
                var configService = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);
                return new Uri(configService.AuthenticationServiceUrl);
            }
        }

        public static Uri SyncServiceBaseAddress
        {
            get
            {
                var configService = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);
                return new Uri(configService.SyncServiceUrl);
            }
        }

        public static Uri SyncAsyncServiceBaseAddress
        {
            get
            {
                var configService = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);
                return new Uri(configService.SyncAsyncServiceUrl);
            }
        }

        public static Uri ProjectServiceBaseAddress
        {
            get
            {
                var configService = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);
                return new Uri(configService.ProjectServiceUrl);
            }
        }

        public static Uri CommonTaskServiceBaseAddress
        {
            get
            {
                var configService = IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[ClientSetting.LocalMachine]);
                return new Uri(configService.CommonTaskServiceUrl);
            }
        }

        /// <summary>
        /// Runs on the pool thread. Without the Set in the catch, a failure would leave Start
        /// blocked forever on StartEvent.
        /// </summary>
        private static void RunServiceHost()
        {
            try
            {
                OpenServiceHosts();
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogException(typeof(TpSynchronizeServiceHoster), e);
                startFailure = e;
                StartEvent.Set();
            }
        }

        private static void OpenServiceHosts()
        {
            IoC.TechLogService.LogInformation(typeof(TpSynchronizeServiceHoster), "Starting TpAuthenticationService ...");
            // Hosts are opened in a fixed order, authentication first. A throw from any Open or
            // address property skips the remaining hosts and the StartEvent.Set below.
            var authenticationService = new ServiceHost(typeof(TpAuthenticationService), AuthenticationServiceBaseAddress);
            authenticationService.Faulted += OnFaultedState;
            // Open throws if the address is already in use; RunServiceHost then releases Start
            // with the failure.
            authenticationService.Open();

            IoC.TechLogService.LogInformation(typeof(TpSynchronizeServiceHoster), "Starting SyncService ...");
            var tpSyncAsyncService = new ServiceHost(typeof(TpSyncAsyncServiceImpl), SyncAsyncServiceBaseAddress);
            tpSyncAsyncService.Faulted += OnFaultedState;
            tpSyncAsyncService.Open();

            IoC.TechLogService.LogInformation(typeof(TpSynchronizeServiceHoster), "Starting SyncInfoService ...");
            var tpSyncService = new ServiceHost(typeof(TpSyncServiceImpl), SyncServiceBaseAddress);
            tpSyncService.Faulted += OnFaultedState;
            tpSyncService.Open();

            IoC.TechLogService.LogInformation(typeof(TpSynchronizeServiceHoster), "Starting ProjectService ...");
            var tpProjectService = new ServiceHost(typeof(ProjectServiceImpl), ProjectServiceBaseAddress);
            tpProjectService.Faulted += OnFaultedState;
            tpProjectService.Open();

            IoC.TechLogService.LogInformation(typeof(TpSynchronizeServiceHoster), "Starting CommonTaskService ...");
            var tpProjectCommonTaskService = new ServiceHost(typeof (CommonTaskServiceImpl), CommonTaskServiceBaseAddress);
            tpProjectCommonTaskService.Faulted += OnFaultedState;
            tpProjectCommonTaskService.Open();

            StartEvent.Set();

            // The pool thread stays blocked here for as long as the hosts are meant to run.
            StopEvent.WaitOne();

            // BeginClose with EndClose as its own callback closes each host asynchronously, so the
            // method returns without waiting for the closes to finish. Authentication, opened
            // first, is closed last.
            tpSyncAsyncService.BeginClose(tpSyncAsyncService.EndClose, null);
            tpSyncService.BeginClose(tpSyncService.EndClose, null);
            tpProjectService.BeginClose(tpProjectService.EndClose, null);
            tpProjectCommonTaskService.BeginClose(tpProjectCommonTaskService.EndClose, null);
            authenticationService.BeginClose(authenticationService.EndClose, null);
        }

        public static void Start()
        {
            var serverAction = new Action(RunServiceHost);
            // The delegate's BeginInvoke runs RunServiceHost on a thread-pool thread. The outcome
            // comes back through StartEvent and startFailure rather than through EndInvoke.
            serverAction.BeginInvoke(null, null);

            // Blocks the caller, typically the UI thread, until RunServiceHost signals that all
            // hosts are open, or that one of them failed to.
            StartEvent.WaitOne();
            if (startFailure != null)
            {
                // The stored exception becomes the inner exception, so the caller sees a
                // CommunicationException with the original cause attached.
                throw new CommunicationException("The local services could not be started.", startFailure);
            }
        }

        public static void Stop()
        {
            StopEvent.Set();
        }

        private static void OnFaultedState(object sender, EventArgs e)
        {
            var svcHost = sender as ServiceHost;

            if (svcHost == null) return;

            // Logs the first base address of the faulted host. Each host here is built with
            // exactly one base address, so First always finds an element.
            IoC.TechLogService.LogError(typeof(TpSynchronizeServiceHoster), "Faulted Service " + svcHost.BaseAddresses.First().AbsoluteUri);
        }
    }
}
