/*
 * Creates the core module's tables in a database that has no core version recorded yet. It hands
 * DatabaseUpdateBase the core module key, a DDL script name and an init script name for Access or
 * SQL Server, and CURRENT_DB_VERSION as the target version. It has no code steps of its own
 * between the scripts.
 */
using System;
using System.Globalization;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Enums.Core;

namespace TellaLin.Business.Modules.CoreDb
{
    /// <summary>
    /// Sets up the core tables of a new database.
    /// </summary>
    public class InitialDatabaseSetup : DatabaseUpdateBase
    {
        /// <summary>
        /// The database version the scripts create, the one this TellaLin expects.
        /// </summary>
        public static readonly string CURRENT_DB_VERSION = TpConst.DATABASE_VERSION.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// The module key given to the base ties the version this update looks up and sets to the
        /// core module.
        /// </summary>
        public InitialDatabaseSetup(ITechLogService techLogService) : base(TechModuleInformation.MODULE_KEY, techLogService)
        {
        }

        /// <summary>
        /// Runs only when no version is recorded for the core module.
        /// </summary>
        public override bool CheckUpdateVersion(string connection)
        {
            // A null result means no version row exists for the core module. Any recorded version,
            // older ones included, makes this false, so this class does not set up an existing
            // core database again.
            return GetAppVersion(new TellaLinConnection(connection)) == null;
        }

        protected override string GetSqlScript(TpDatabaseType dbType)
        {
            // Only Access and SqlServer have scripts. Any other database type throws
            // ArgumentOutOfRangeException before a script name is returned.
            switch (dbType)
            {
                case TpDatabaseType.Access:
                    return "TpCoreDb.Access.ddl";
                case TpDatabaseType.SqlServer:
                    return "TpCoreDb.SqlServer.ddl";
                default:
                    throw new ArgumentOutOfRangeException(nameof(dbType), dbType, "The given database type is not supported.");
            }
        }

        protected override string GetPostSqlScript(TpDatabaseType dbType)
        {
            // This method uses the same two database types as GetSqlScript, and any other type
            // throws in the same way.
            switch (dbType)
            {
                case TpDatabaseType.Access:
                    return "TpCoreDbInit.Access.sql";
                case TpDatabaseType.SqlServer:
                    return "TpCoreDbInit.SqlServer.sql";
                default:
                    throw new ArgumentOutOfRangeException(nameof(dbType), dbType, "The given database type is not supported.");
            }
        }

        /// <summary>
        /// There are no steps beyond the two scripts, so currentStep stays as passed in.
        /// </summary>
        protected override void InternalUpdate(ITellaLinConnection connection, ref int currentStep)
        {
        }

        /// <summary>
        /// CURRENT_DB_VERSION is formatted with the invariant culture, so the version string does
        /// not vary with the machine's current culture.
        /// </summary>
        protected override string UpdateToVersion => CURRENT_DB_VERSION;
    }
}
