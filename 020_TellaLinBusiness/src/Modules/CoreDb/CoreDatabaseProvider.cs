using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Repository;
using PrilaVia.Model.PublicHolidays;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Common.DataAccess.Mappings;
using TellaLin.Dao;
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Business.Modules.CoreDb
{
    /// <summary>
    /// Opens, checks and creates the core database of a connection.
    /// </summary>
    public class CoreDatabaseProvider : DataAccessBase, TellaLin.Interfaces.DatabaseProvider.IDatabaseProvider
    {
        public CoreDatabaseProvider()
            : this(IoC.TechLogService)
        {
        }

        public CoreDatabaseProvider(ITechLogService techLogService)
            : base(TechModuleInformation.MODULE_KEY, techLogService)
        {
        }

        public ConnectionFailed OnConnectionFailed { get; set; }

        #region IDatabaseProvider (module)

        public IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString)
        {
            return CheckDatabaseIntegrity(new TellaLinConnection(connectionString)).Select(i => i.ToIntegrityInfo()).ToList();
        }

        public IAppVersion CurrentDatabaseVersion(string connectionString)
        {
            return GetAppVersion(new TellaLinConnection(connectionString));
        }

        #endregion

        /// <summary>
        /// Throws a <see cref="DatabaseNotAvailableException"/> when the database file is not there, and
        /// the error itself when an existing database can't be opened. A database file that does not
        /// exist is not created here.
        /// </summary>
        public void IsDatabaseAvailable(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "IsDatabaseAvailable", connection.DisplayName);

            if (connection.TpDatabaseType == TpDatabaseType.Access
                && (string.IsNullOrEmpty(connection.DatabaseFile) || !File.Exists(connection.DatabaseFile.Replace('\\', Path.DirectorySeparatorChar))))
            {
                throw new DatabaseNotAvailableException(connection.DisplayName);
            }

            try
            {
                using (var mapper = CreateMapper(connection))
                {
                    ((INativePersister)mapper.Persister).ExecuteWithParameter("SELECT 1");
                }
            }
            catch (Exception ex)
            {
                TechLogService.LogException(GetType(), ex);
                throw;
            }
        }

        /// <summary>
        /// Throws when the core database has no version, another version than this TellaLin expects,
        /// or is not complete.
        /// </summary>
        public void IsDatabaseValid(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "IsDatabaseValid", connection.DisplayName);

            var appVersion = GetAppVersion(connection);
            if (appVersion == null)
            {
                throw new DatabaseNotInitializedException();
            }

            double physicalVersion = ToDatabaseVersion(appVersion);
            connection.PhysicalDatabaseVersion = physicalVersion;
            if (physicalVersion < TpConst.DATABASE_VERSION)
            {
                throw new OldDatabaseVersionException(TpConst.DATABASE_VERSION, physicalVersion);
            }

            if (physicalVersion > TpConst.DATABASE_VERSION)
            {
                throw new TellaLinOutdatedException(TpConst.DATABASE_VERSION, physicalVersion);
            }

            if (appVersion.IsInconsistent || CheckDatabaseIntegrity(connection).Any(i => !i.IsValid))
            {
                throw new DatabaseIsInconsistentException();
            }
        }

        public double GetDatabaseVersion(ITellaLinConnection connection)
        {
            var appVersion = GetAppVersion(connection);
            if (appVersion == null)
            {
                throw new DatabaseNotInitializedException();
            }

            return ToDatabaseVersion(appVersion);
        }

        /// <summary>
        /// An empty connection, for a client that has none.
        /// </summary>
        public ITellaLinConnection CreateConnection()
        {
            return new TellaLinConnection();
        }

        /// <summary>
        /// Creates the core tables; a database that already has them is refused.
        /// </summary>
        public void CreateDatabase(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "CreateDatabase", connection.DisplayName);

            if (GetAppVersion(connection) != null)
            {
                throw new DatabaseAlreadyInUseException();
            }

            new InitialDatabaseSetup(TechLogService).DoUpdate(connection.ConnectionString);
        }

        /// <summary>
        /// The core tables hold no public holidays.
        /// </summary>
        public void PreFillDatabase(ITellaLinConnection connection, List<ICountry> holidayDefinitions)
        {
            throw new NotSupportedException("The core database has no tables for public holidays.");
        }

        /// <summary>
        /// A local database commits through its own transactions, so there are no commands to queue.
        /// </summary>
        public void BeginLogicalTransaction(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "BeginLogicalTransaction", connection.DisplayName);
        }

        public void CommitLogicalTransaction(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "CommitLogicalTransaction", connection.DisplayName);
        }

        public List<IntegrityInfo> CheckDatabaseIntegrity(ITellaLinConnection connection)
        {
            using (var mapper = CreateMapper(connection))
            {
                return mapper.Persister.Integrity.CheckIntegrity(CoreMappings.Types, mapper).ToList();
            }
        }

        private static double ToDatabaseVersion(IAppVersion appVersion)
        {
            return double.Parse(appVersion.Version, CultureInfo.InvariantCulture);
        }
    }
}
