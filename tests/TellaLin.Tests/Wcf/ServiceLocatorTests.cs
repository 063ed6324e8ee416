/*
 * Checks the client service bindings that ServiceLocator sets up for the local machine, without
 * hosting any service. The shared fixture binds an in-memory registry holding a named-pipe base
 * address for the service configuration, then calls InitServiceBindings. It also attaches a memory
 * appender to the technical logger so that the tests can read logged failures. OpenService is
 * overridden to return each created client without opening it. The tests resolve the service
 * delegates from the kernel and check the endpoint addresses, or that an unknown setting is logged
 * and thrown only when asked.
 */
using System;
using System.Collections.Generic;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Ninject;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using PrilaVia.Utils.Registry;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Module.Infrastructure.Core;
using Xunit;

namespace TellaLin.Tests.Wcf
{
    /// <summary>
    /// The service bindings as an in-process program sets them up (an in-memory registry with a
    /// pipe base address, then InitServiceBindings), with the channels left unopened since no
    /// service is hosted here.
    /// </summary>
    public class ServiceLocatorTests : IClassFixture<ServiceLocatorTests.InProcessLocator>
    {
        private const string BaseUrl = "net.pipe://localhost/tellalin-tests";

        private readonly InProcessLocator locator;

        public ServiceLocatorTests(InProcessLocator locator)
        {
            this.locator = locator;
        }

        public class InProcessLocator : ServiceLocator
        {
            public readonly MemoryAppender Log = new MemoryAppender();

            public InProcessLocator()
            {
                var registry = new InMemoryRegistry();
                registry.SetValue("ServiceBaseUrl", BaseUrl);
                // WhenInjectedInto limits this registry to the service configuration and leaves
                // other consumers of IRegistry to their own bindings.
                IoC.Kernel.Bind<IRegistry>().ToConstant(registry).WhenInjectedInto<ITpServiceConfiguration>();
                InitServiceBindings(ClientSetting.LocalMachine);
                var techLog = LogManager.GetLogger(typeof(TechLogService).Assembly, typeof(ServiceLocator)).Logger;
                ((Logger)techLog).AddAppender(Log);
                // log4net drops the events of a repository that is not marked as configured.
                techLog.Repository.Configured = true;
            }

            protected override T OpenService<T>(Func<T> createService)
            {
                // Returns the client as created, without opening its channel.
                return createService();
            }
        }

        /// <summary>
        /// Does nothing; it exists because the sync delegate needs a callback.
        /// </summary>
        private class ProgressCallback : ITpSyncAsyncServiceCallback
        {
            public void SyncFailed(TpFault fault)
            {
            }

            public void SyncSucceeded()
            {
            }

            public void SyncProgress(int percent)
            {
            }
        }

        [Fact]
        public void InProcessSettingGivesClientsAtTheConfiguredAddress()
        {
            ITimeEntryLoggingService logging = null;
            // throwException: true makes a failure to create the client fail the test instead of
            // only being logged.
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => logging = service, throwException: true);
            ITpSyncAsyncService sync = null;
            IoC.Kernel.Get<SyncAsyncServiceDelegate>()(service => sync = service, new ProgressCallback(), throwException: true);

            var loggingClient = Assert.IsType<TimeEntryLoggingServiceClient>(logging);
            Assert.Equal(new Uri(BaseUrl + "/TimeEntryLoggingService"), loggingClient.Endpoint.Address.Uri);
            // The local-machine setting picks the endpoint configuration whose name starts with
            // "local".
            Assert.Equal("localTimeEntryLoggingService", loggingClient.Endpoint.Name);
            var syncClient = Assert.IsType<TpSyncAsyncServiceClient>(sync);
            Assert.Equal(new Uri(BaseUrl + "/SyncAsyncService"), syncClient.Endpoint.Address.Uri);
        }

        [Fact]
        public void CallForUnknownSettingIsLoggedAndThrownOnlyWhenAsked()
        {
            // A setting value for which no binding exists.
            var unknown = (ClientSetting)42;
            var called = false;
            var call = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();

            // Without throwException the call runs no callback and throws nothing; the
            // KeyNotFoundException only reaches the log.
            call(service => called = true, unknown);

            Assert.False(called);
            Assert.Contains(locator.Log.GetEvents(), e => e.ExceptionObject is KeyNotFoundException);
            // With the third argument true, the same failure is thrown to the caller.
            Assert.Throws<KeyNotFoundException>(() => call(service => called = true, unknown, true));
            Assert.False(called);
        }
    }
}
