/*
 * Registers the Datafox module's services, storages, update steps and client proxies in the shared
 * IoC kernel, and exposes static getters that resolve them from it. InitServiceBindings must run
 * before any getter is used, because each getter asks the kernel directly. Most types are bound as
 * singletons, so repeated gets return one instance, while the upload service and the device
 * communicator are transient and come back new each time. Connections are built per request from a
 * connection string that the Connection getter obtains from the connection provider and passes to
 * the kernel as a named parameter.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using System;
using System.Linq;
using PrilaVia.Utils.Logging;
using TellaLin.Core.Wcf.Client;
using TellaLin.Dao;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.BusinessLayer.Mappings;
using TellaLin.Datafox.BusinessLayer.ServiceImplementation;
using TellaLin.Datafox.DataAccessLayer;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.DataAccessLayer.Mappings;
using TellaLin.Datafox.DataAccessLayer.Updates;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Core.Wcf.Client.SummaryService;
using PrilaVia.Utils.Registry;

namespace TellaLin.Datafox.BusinessLayer
{
    /// <summary>
    /// Initialisiert und injiziert die einzelnen Services für WCF Service.
    /// </summary>
    public static class ServiceLocator
    {
        /// <summary>
        /// Guards the check-and-set of isInitialized so that concurrent callers cannot both pass
        /// it.
        /// </summary>
        private static readonly object initLock = new object();

        private static bool isInitialized;

        /// <summary>
        /// Binds the module's services once per process; later calls return at once.
        /// </summary>
        public static void InitServiceBindings()
        {
            lock (initLock)
            {
                if (isInitialized)
                {
                    return;
                }

                // The flag is set before any binding runs, so only the first caller binds; if a
                // binding throws, later calls return without retrying.
                isInitialized = true;
            }

            // The host's log and connections, unless the host bound its own.
            if (!IoC.Kernel.IsRegistered<ITechLogService>())
            {
                var techLogService = IoC.TechLogService;
                IoC.Kernel.Bind<ITechLogService>().ToConstant(techLogService);
            }

            if (!IoC.Kernel.IsRegistered<ITellaLinConnection>())
            {
                // The factory reads the parameter named connectionString from the request, and
                // First throws if a caller resolves ITellaLinConnection without supplying it; the
                // Connection getter below supplies it.
                IoC.Kernel.Bind<ITellaLinConnection>().ToMethod(context =>
                    new TellaLinConnection((string)context.Parameters.First(p => p.Name == "connectionString").GetValue(context)));
            }

            // Bindungen

            IoC.Kernel.Bind<IRegistry>()
                .To<AppSettings.DatafoxSection>()
                .WhenInjectedInto<AppSettings>();
            // The IRegistry binding just above applies only when AppSettings itself is built, so
            // it gives AppSettings the Datafox section without changing IRegistry for any other
            // consumer.
            IoC.Kernel.Bind<AppSettings>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<ITimeTrackingService>()
                .To<TimeTrackingService>()
                .InSingletonScope();
            IoC.Kernel.Bind<PzeQueryParser>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<IDeviceManagementService>()
                .To<DeviceManagementService>()
                .InSingletonScope();

            IoC.Kernel.Bind<ITransponderService>()
                .To<TransponderService>()
                .InSingletonScope();

            IoC.Kernel.Bind<IInfotextService>()
                .To<InfotextService>()
                .InSingletonScope();
            IoC.Kernel.Bind<IDeviceLogService>()
                .To<DeviceLogService>()
                .InSingletonScope();

            IoC.Kernel.Bind<IDatafoxConfigurationService>()
                .To<DatafoxConfigurationService>()
                .InSingletonScope();

            IoC.Kernel.Bind<IPzeQueryParser>()
                .To<PzeQueryParser>()
                .InSingletonScope();
            // Updates
            IoC.Kernel.Bind<InitialDatabaseSetup>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<DatafoxUpdate150>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<DatafoxUpdate160>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<DatafoxUpdate180>()
                .ToSelf()
                .InSingletonScope();

            // Datenbank
            IoC.Kernel.Bind<DatafoxDatabaseProvider>()
                .ToSelf()
                .InSingletonScope();

            IoC.Kernel.Bind<IPzeTableSetArchiveStorage>()
                .To<PzeTableSetArchiveStorage>()
                .InSingletonScope();

            IoC.Kernel.Bind<ITransponderStorage>()
                .To<TransponderStorage>()
                .InSingletonScope();

            IoC.Kernel.Bind<IInfotextStorage>()
                .To<InfotextStorage>()
                .InSingletonScope();

            IoC.Kernel.Bind<IDeviceManager>()
                .To<DeviceManager>()
                .InSingletonScope();

            IoC.Kernel.Bind<IDeviceLogStorage>()
                .To<DeviceLogStorage>()
                .InSingletonScope();

            IoC.Kernel.Bind<IDatafoxConfiguration>()
                .To<DatafoxConfiguration>()
                .InSingletonScope();

            // The lambda resolves an AuthenticationServiceDelegate from the kernel each time it is
            // invoked, not once at binding time, and it is offered only to the upload service. The
            // next binding does the same for project delegates in the time tracking service.
            IoC.Kernel.Bind<Func<AuthenticationServiceDelegate>>()
                .ToConstant(() => IoC.Kernel.Get<AuthenticationServiceDelegate>())
                .WhenInjectedInto<IDeviceUploadService>();

            IoC.Kernel.Bind<Func<ProjectServiceDelegate>>()
                .ToConstant(() => IoC.Kernel.Get<ProjectServiceDelegate>())
                .WhenInjectedInto<ITimeTrackingService>();


            // Transient scope means every resolve, including each read of the DeviceUploadService
            // getter, yields a new instance.
            IoC.Kernel.Bind<IDeviceUploadService>()
                .To<DeviceUploadService>()
                .InTransientScope();

            IoC.Kernel.Bind<IDeviceCommunicator>()
                .To<DeviceCommunicator>()
                .InTransientScope();

            IoC.Kernel.Bind<ISummaryService>()
            .To<SummaryServiceClient>()
            .InSingletonScope();


            // Mappings
            DeviceLogMapping.Init();

            // The mapping setups run last, after every binding is in place.
            DatafoxSettingsMapping.Init();
        }





        public static IDeviceManagementService DeviceManagementService
        {
            get
            {
                return IoC.Kernel.Get<IDeviceManagementService>();
            }
        }

        public static ITimeTrackingService TimeTrackingService
        {
            get
            {
                return IoC.Kernel.Get<ITimeTrackingService>();
            }
        }

        public static PzeQueryParser PzeQueryParser
        {
            get
            {
                return IoC.Kernel.Get<PzeQueryParser>();
            }
        }

        public static IDeviceUploadService DeviceUploadService
        {
            get
            {
                return IoC.Kernel.Get<IDeviceUploadService>();
            }
        }

        public static IConnectionProvider ConnectionProvider
        {
            get
            {
                return IoC.Kernel.Get<IConnectionProvider>();
            }
        }

        public static ITellaLinConnection Connection
        {
            get
            {
                // Each read asks the provider for the default connection string and resolves a new
                // connection with it. The parameter is not inherited, so it reaches only this
                // request and not the dependencies of the connection.
                var connectionString = ConnectionProvider.GetDefaultConnection();
                return IoC.Kernel.Get<ITellaLinConnection>(new Ninject.Parameters.Parameter("connectionString", connectionString, false));
            }
        }
    }
}
