/*
 * Creates the Datafox schema, on Access or SQL Server, for a database that has no Datafox version
 * record yet. For the database type it names a DDL script and then an init script to run as the
 * post script, and UpdateToVersion reports CURRENT_DB_VERSION. Because that version is "1.80", a
 * new database matches none of the version checks in the 1.50, 1.60 or 1.80 steps. Script errors
 * are handled by the base logging, but a failing statement that contains DROP TABLE never stops
 * the run.
 */
using System;
using PrilaVia.Data.Exceptions;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Enums.Core;

namespace TellaLin.Datafox.DataAccessLayer.Updates
{
    /// <summary>
    /// Sets up first time datafox database
    /// </summary>
    public class InitialDatabaseSetup : DatabaseUpdateBase
    {
        /// <summary>
        /// Current database version based on SQLServer.ddl and Access.ddl
        /// </summary>
        private const string CURRENT_DB_VERSION = "1.80";

        /// <inheritdoc />
        public InitialDatabaseSetup(ITechLogService techLogService) : base("Datafox", techLogService)
        {
        }

        /// <inheritdoc />
        public override bool CheckUpdateVersion(string connection)
        {
            var tellaLinConnection = new TellaLinConnection(connection);
            // The step applies only when no version record is found. Any existing version, even an
            // old one, leaves this to the update steps.
            return GetAppVersion(tellaLinConnection) == null;
        }

        /// <inheritdoc />
        protected override void LogSqlScriptFile(string sql, SqlCoreException exception, out bool continueExecution)
        {
            // The base class logs the error first and sets its own continue decision; the check
            // below can only change that decision to true.
            base.LogSqlScriptFile(sql, exception, out continueExecution);
            // The match is case-insensitive and may fall anywhere in the statement text, so a
            // batch that holds a DROP TABLE anywhere also goes on after an error.
            if (sql.IndexOf("DROP TABLE", StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                continueExecution = true;
            }
        }

        /// <inheritdoc />
        protected override string GetSqlScript(TpDatabaseType dbType)
        {
            switch (dbType)
            {
                case TpDatabaseType.Access:
                    return "Datafox.Access.ddl";
                case TpDatabaseType.SqlServer:
                    return "Datafox.SqlServer.ddl";
                default:
                    // Any database type other than Access or SQL Server throws instead of
                    // returning a DDL script.
                    throw new ArgumentOutOfRangeException(nameof(dbType), dbType, "The given database type is not supported.");
            }
        }

        /// <inheritdoc />
        protected override string GetPostSqlScript(TpDatabaseType dbType)
        {
            // The init script is chosen by the same database type as the DDL script and runs as
            // the post script, so it finds the tables already in place.
            switch (dbType)
            {
                case TpDatabaseType.Access:
                    return "DatafoxInit.Access.sql";
                case TpDatabaseType.SqlServer:
                    return "DatafoxInit.SqlServer.sql"; 
                default:
                    throw new ArgumentOutOfRangeException(nameof(dbType), dbType, "The given database type is not supported.");
            }
        }

        /// <inheritdoc />
        protected override void InternalUpdate(ITellaLinConnection connection, ref int currentStep)
        {
                
        }

        /// <inheritdoc />
        protected override string UpdateToVersion => CURRENT_DB_VERSION;
    }
}
