using System;
using System.Globalization;
using System.IO;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Exceptions;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Dao;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// One update step of a module's database: runs the SQL script the module ships for the
    /// connection's database type, the step's own code and the post script, and then records
    /// UpdateToVersion as the module's version.
    /// </summary>
    public abstract class DatabaseUpdateBase : DataAccessBase, IUpdateService
    {
        protected DatabaseUpdateBase(string moduleKey, ITechLogService techLogService)
            : base(moduleKey, techLogService)
        {
        }

        public event ModuleUpdateInformDelegate OnModuleUpdate;

        /// <summary>
        /// The script, the post script and the recording of the version.
        /// </summary>
        public virtual int UpdateSteps
        {
            get { return 3; }
        }

        /// <summary>
        /// The version the database has after this step.
        /// </summary>
        protected abstract string UpdateToVersion { get; }

        /// <summary>
        /// True when the module's recorded version is older than the one this step updates to. A
        /// database without a recorded version is left to the initial setup.
        /// </summary>
        public virtual bool CheckUpdateVersion(string connection)
        {
            var currentVersion = GetAppVersion(new TellaLinConnection(connection));
            return currentVersion != null && CompareVersions(currentVersion.Version, UpdateToVersion) < 0;
        }

        public void DoUpdate(string connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "DoUpdate", ModuleKey, UpdateToVersion);

            var tellaLinConnection = new TellaLinConnection(connection);
            int currentStep = 0;

            RunScript(tellaLinConnection, GetSqlScript(tellaLinConnection.TpDatabaseType), ref currentStep);
            InternalUpdate(tellaLinConnection, ref currentStep);
            RunScript(tellaLinConnection, GetPostSqlScript(tellaLinConnection.TpDatabaseType), ref currentStep);

            using (var transaction = new Transaction(this, tellaLinConnection))
            {
                var appVersion = transaction.Mapper.Query<AppVersion>().FirstOrDefault(v => v.AppKey == ModuleKey)
                                 ?? new AppVersion { AppKey = ModuleKey, IsNew = true };
                appVersion.Version = UpdateToVersion;
                appVersion.InstallDate = TimeHelper.Now();
                appVersion.IsInconsistent = false;
                transaction.Mapper.FlatSave(appVersion);
                transaction.Commit();
            }

            Inform(++currentStep, UpdateToVersion);
        }

        /// <summary>
        /// The name of the schema script for the database type, or null when there is none.
        /// </summary>
        protected abstract string GetSqlScript(TpDatabaseType dbType);

        /// <summary>
        /// The name of the script that runs after InternalUpdate, or null when there is none.
        /// </summary>
        protected abstract string GetPostSqlScript(TpDatabaseType dbType);

        /// <summary>
        /// The step's own work between the two scripts; it counts the steps it informs about.
        /// </summary>
        protected abstract void InternalUpdate(ITellaLinConnection connection, ref int currentStep);

        /// <summary>
        /// Called for a statement of a script that failed; by default the update stops.
        /// </summary>
        protected virtual void LogSqlScriptFile(string sql, SqlCoreException exception, out bool continueExecution)
        {
            TechLogService.LogError(GetType(), sql, exception.Message);
            continueExecution = false;
        }

        protected void Inform(int step, string updateInfo)
        {
            var handler = OnModuleUpdate;
            if (handler != null)
            {
                handler(ModuleKey, UpdateToVersion, step, updateInfo);
            }
        }

        private void RunScript(ITellaLinConnection connection, string scriptName, ref int currentStep)
        {
            currentStep++;
            if (scriptName == null)
            {
                return;
            }

            Inform(currentStep, scriptName);
            string script = ReadScript(scriptName);
            using (var mapper = CreateMapper(connection))
            {
                ((INativePersister)mapper.Persister).ExecuteScript(script, (sql, exception) =>
                {
                    bool continueExecution;
                    LogSqlScriptFile(sql, exception, out continueExecution);
                    return continueExecution;
                });
            }
        }

        /// <summary>
        /// A script is shipped in the module's assembly as a resource of that name, or beside it as a file.
        /// </summary>
        private string ReadScript(string scriptName)
        {
            var assembly = GetType().Assembly;
            var resource = assembly.GetManifestResourceNames()
                .FirstOrDefault(r => r == scriptName || r.EndsWith("." + scriptName, StringComparison.Ordinal));
            if (resource != null)
            {
                using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
                {
                    return reader.ReadToEnd();
                }
            }

            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(assembly.Location), scriptName));
        }

        /// <summary>
        /// Versions are numbers like "1.80"; others compare as text.
        /// </summary>
        private static int CompareVersions(string version, string other)
        {
            decimal number, otherNumber;
            if (decimal.TryParse(version, NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                && decimal.TryParse(other, NumberStyles.Number, CultureInfo.InvariantCulture, out otherNumber))
            {
                return number.CompareTo(otherNumber);
            }

            return string.CompareOrdinal(version, other);
        }
    }
}
