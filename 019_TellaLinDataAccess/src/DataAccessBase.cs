using System;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Linq;
using PrilaVia.Utils.Logging;
using TellaLin.Dao;
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Base of the storages of a module: opens mappers on a TellaLin connection and reads the
    /// module's recorded database version.
    /// </summary>
    public abstract class DataAccessBase
    {
        /// <summary>
        /// The leading part of an SQL Server connection string that is no ODBC keyword.
        /// </summary>
        private const string ODBC_PREFIX = "ODBC;";

        protected DataAccessBase(string moduleKey, ITechLogService techLogService)
        {
            ModuleKey = moduleKey;
            TechLogService = techLogService;
        }

        /// <summary>
        /// The key the module's version is recorded under.
        /// </summary>
        public string ModuleKey { get; private set; }

        public ITechLogService TechLogService { get; private set; }

        /// <summary>
        /// Opens a mapper on the database of the connection. An Access database file is opened as an
        /// SQLite file; SQL Server is reached through the ODBC data source the connection names.
        /// </summary>
        public ObjectMapper CreateMapper(ITellaLinConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            switch (connection.TpDatabaseType)
            {
                case TpDatabaseType.Access:
                    return OBM.CreateMapper(new DatabaseConnection(DatabaseKind.AccessFile, connection.DatabaseFile));
                case TpDatabaseType.SqlServer:
                    return OBM.CreateMapper(new DatabaseConnection(DatabaseKind.Odbc, connection.ConnectionString.Substring(ODBC_PREFIX.Length)));
                default:
                    throw new NotSupportedException("The database type " + connection.TpDatabaseType + " can't be opened here.");
            }
        }

        /// <summary>
        /// Returns the version recorded for this module, or null when none is recorded (also when the
        /// version table does not exist yet).
        /// </summary>
        public IAppVersion GetAppVersion(ITellaLinConnection connection)
        {
            using (var mapper = CreateMapper(connection))
            {
                if (!mapper.Persister.Integrity.CheckIntegrity(new[] { typeof(AppVersion) }, mapper).All(i => i.IsValid))
                {
                    return null;
                }

                return mapper.Query<AppVersion>().FirstOrDefault(v => v.AppKey == ModuleKey);
            }
        }
    }
}
