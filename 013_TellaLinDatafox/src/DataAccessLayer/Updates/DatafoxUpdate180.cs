/*
 * Moves the Datafox database from version 1.60 to 1.80, on SQL Server only, through the steps of
 * the base update class. CheckUpdateVersion decides whether the step applies. The SQL Server
 * change comes from a named script file. There is no post script and no code step. The 1.80
 * version it reaches is the same one InitialDatabaseSetup sets up directly.
 */
using System;
using PrilaVia.Utils.Logging;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Enums.Core;

namespace TellaLin.Datafox.DataAccessLayer.Updates
{
    /// <summary>
    /// Datafox Update from 1.60 to 1.80
    /// </summary>
    public class DatafoxUpdate180 : DatabaseUpdateBase
    {
        /// <inheritdoc />
        public DatafoxUpdate180(ITechLogService techLogService) : base("Datafox", techLogService)
        {
        }

        /// <inheritdoc />
        public override bool CheckUpdateVersion(string connection)
        {
            var tellaLinConnection = new TellaLinConnection(connection);
            // Any database that isn't SQL Server, Access included, is never offered this step.
            if (tellaLinConnection.TpDatabaseType != TpDatabaseType.SqlServer)
            {
                return false;
            }
            var currentVersion = GetAppVersion(tellaLinConnection);
            // A missing version record gives false, and so does any version other than exactly
            // "1.60", so the 1.60 step must run first.
            return currentVersion != null && currentVersion.Version == "1.60";
        }

        /// <inheritdoc />
        protected override string GetSqlScript(TpDatabaseType dbType)
        {
            switch (dbType)
            {
                case TpDatabaseType.Access:
                    return null;
                case TpDatabaseType.SqlServer:
                    return "DatafoxUpdate180.SqlServer.sql";
                default:
                    // Any database type other than Access or SQL Server throws instead of
                    // returning a script.
                    throw new ArgumentOutOfRangeException(nameof(dbType), dbType, "The given database type is not supported.");
            }
        }

        /// <inheritdoc />
        protected override string GetPostSqlScript(TpDatabaseType dbType)
        {
            return null;
        }

        /// <inheritdoc />
        protected override void InternalUpdate(ITellaLinConnection connection, ref int currentStep)
        {
        }

        /// <inheritdoc />
        protected override string UpdateToVersion => "1.80";
    }
}
