using System;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Common.DataAccess;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Data;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Tests.Business;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// A core database for the core services of this test's thread: the server's connection provider
    /// names it, and, when the test says so, its users hold a licence (the test's own answer behind
    /// the licence check).
    /// </summary>
    public sealed class ServicesDatabase : IDisposable
    {
        [ThreadStatic]
        private static ServicesDatabase current;

        private static bool isBound;

        private readonly BusinessDatabase database = new BusinessDatabase();

        public ServicesDatabase()
        {
            MappingDefinitions.Init();
            lock (typeof(ServicesDatabase))
            {
                if (!isBound)
                {
                    IoC.Kernel.Bind<IConnectionProvider>().ToMethod(context => current.ConnectionProvider()).When(request => current != null);
                    IoC.Kernel.Bind<ILicensingService>().To<Licensed>().When(request => current != null && current.IsLicensed);
                    isBound = true;
                }
            }

            current = this;
        }

        public ITellaLinConnection Connection
        {
            get { return database.Connection; }
        }

        public bool IsLicensed { get; set; }

        /// <summary>
        /// A server's connection provider whose settings name this database.
        /// </summary>
        private IConnectionProvider ConnectionProvider()
        {
            var settings = new InMemoryRegistry();
            settings.SetValue("DefaultConnection", Connection.ConnectionString);
            return new ServerConnectionProvider(settings);
        }

        public IUser CreateUser(string logonName, UserRights rights, string password = "")
        {
            var user = database.CreateUser(logonName, rights);
            user.Md5PassHash = Md5Crypt.ComputeHash(password);
            return TellaLin.Business.Factory.UserService.SaveUser(Connection, user);
        }

        public TellaLin.Dao.Projects.IProject CreateProject(string projectName, params string[] taskNames)
        {
            return database.CreateProject(projectName, taskNames);
        }

        public void Store(params Entity[] entities)
        {
            using (var ta = new Transaction(new CoreDatabaseProvider(), Connection))
            {
                foreach (var entity in entities)
                {
                    ta.Mapper.FlatSave(entity);
                }

                ta.Commit();
            }
        }

        public static TpAuthentication LogOn(string logonName, string password = "", string identity = null)
        {
            return new TpAuthentication { TpUser = logonName, TpHashedPwd = Md5Crypt.ComputeHash(password), Identity = identity };
        }

        public void Dispose()
        {
            current = null;
            database.Dispose();
        }

        /// <summary>
        /// A licensing service whose every user holds a licence for the first application key.
        /// </summary>
        private class Licensed : TellaLin.Business.Services.TpClientLicensingService, ILicensingService
        {
            private readonly string[] keys;

            public Licensed(string[] applicationKeys) : base(applicationKeys)
            {
                keys = applicationKeys;
            }

            public new LicensingState GetLicensingState(ITellaLinConnection connection, Guid userId, out int daysLeft, out string applicationKey)
            {
                daysLeft = 365;
                applicationKey = keys.First();
                return LicensingState.LicenseFound;
            }
        }
    }
}
