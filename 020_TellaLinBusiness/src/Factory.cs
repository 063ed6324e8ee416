/*
 * Registers the clients' business services in the shared kernel once and resolves them from it.
 * The static constructor runs Init before any member is used. Init guards itself with a flag under
 * a lock on the kernel, so a later explicit call, as in InitializeWpfClient, returns at once. The
 * properties ask the kernel on every read. The singleton bindings hand out one shared instance,
 * while the licensing service is created anew for each request.
 */
using Ninject.Parameters;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Modules;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Business.Services;
using TellaLin.Enums.Core;
using TellaLin.Interfaces;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.CustomerService;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Interfaces.ProjectService;
using TellaLin.Interfaces.SummaryService;
using TellaLin.Interfaces.TimeEntryLoggingService;
using TellaLin.Interfaces.TimeEntryService;
using TellaLin.Interfaces.UserService;

namespace TellaLin.Business
{
    /// <summary>
    /// The business services of the clients. Init binds them in the application's kernel once (the
    /// first use of the factory does so, too); every property resolves from the kernel.
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// Set only inside the lock, after every binding is made. Binding twice would give the
        /// kernel two matching bindings for each service.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// The application keys of the client products, in a fixed order.
        /// </summary>
        public static readonly string[] ClientApplicationKeys = { ApplicationKeys.TELLALIN_PRO, ApplicationKeys.TELLALIN_ONE, ApplicationKeys.TELLALIN_TEN };

        static Factory()
        {
            // This runs before any member is used. So an explicit first call to Init first
            // triggers this run, which makes all the bindings, and then the explicit call finds
            // the flag set and returns.
            Init();
        }

        public static void Init()
        {
            // TellaLinHelper.Initialize locks the same kernel object, so its client bindings and
            // these never run at the same time.
            lock (IoC.Kernel)
            {
                if (isInitialized)
                {
                    return;
                }

                IoC.Kernel.Bind<IUserService>().To<UserService>().InSingletonScope();
                IoC.Kernel.Bind<IProjectService>().To<ProjectService>().InSingletonScope();
                IoC.Kernel.Bind<ITimeEntryService>().To<TimeEntryService>().InSingletonScope();
                IoC.Kernel.Bind<ITimeEntryLoggingService>().To<TimeEntryLoggingService>().InSingletonScope();
                IoC.Kernel.Bind<ISummaryService>().To<SummaryService>().InSingletonScope();
                IoC.Kernel.Bind<IConfigurationProvider>().To<ConfigurationProvider>().InSingletonScope();
                IoC.Kernel.Bind<IDatabaseProvider>().To<CoreDatabaseProvider>().InSingletonScope();
                IoC.Kernel.Bind<ITechModuleProvider>().To<ModuleProvider>().InSingletonScope();
                // No scope is given, so each resolve builds a new instance. This lets each call of
                // GetTpClientLicensingService pass its own application keys.
                IoC.Kernel.Bind<ILicensingService>().To<TpClientLicensingService>();
                IoC.Kernel.Bind<ICustomerService>().To<CustomerService>().InSingletonScope();
                IoC.Kernel.Bind<IWorkModelService>().To<WorkModelService>().InSingletonScope();
                // The concrete class is bound to itself, so SyncService is resolved by its type
                // and not through an interface.
                IoC.Kernel.Bind<SyncService>().ToSelf().InSingletonScope();
                isInitialized = true;
            }
        }

        /// <summary>
        /// Each read goes through the kernel; because the binding is a singleton, repeated reads
        /// return the same instance.
        /// </summary>
        public static IUserService UserService
        {
            get { return IoC.Kernel.Get<IUserService>(); }
        }

        public static IProjectService ProjectService
        {
            get { return IoC.Kernel.Get<IProjectService>(); }
        }

        public static ITimeEntryService TimeEntryService
        {
            get { return IoC.Kernel.Get<ITimeEntryService>(); }
        }

        public static ITimeEntryLoggingService TimeEntryLoggingService
        {
            get { return IoC.Kernel.Get<ITimeEntryLoggingService>(); }
        }

        public static ISummaryService SummaryService
        {
            get { return IoC.Kernel.Get<ISummaryService>(); }
        }

        public static ICustomerService CustomerService
        {
            get { return IoC.Kernel.Get<ICustomerService>(); }
        }

        public static IWorkModelService WorkModelService
        {
            get { return IoC.Kernel.Get<IWorkModelService>(); }
        }

        /// <summary>
        /// Takes projects and time entries of the cloud synchronisation into the database.
        /// </summary>
        public static SyncService SyncService
        {
            get { return IoC.Kernel.Get<SyncService>(); }
        }

        public static IDatabaseProvider DatabaseProvider
        {
            get { return IoC.Kernel.Get<IDatabaseProvider>(); }
        }

        public static ITechModuleProvider TechModuleProvider
        {
            get { return IoC.Kernel.Get<ITechModuleProvider>(); }
        }

        /// <summary>
        /// The licensing service for the licences of the given application keys.
        /// </summary>
        public static ILicensingService GetTpClientLicensingService(string[] applicationKeys)
        {
            // Ninject matches the argument by the constructor parameter name applicationKeys.
            // Passing ClientApplicationKeys gives a service for the three client products.
            return IoC.Kernel.Get<ILicensingService>(new ConstructorArgument("applicationKeys", applicationKeys));
        }
    }
}
