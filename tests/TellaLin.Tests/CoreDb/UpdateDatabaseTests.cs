/*
 * Builds the schema of every installed module in a temporary Access file by calling the modules'
 * update services directly, then checks integrity, a dropped table and a lowered core version. The
 * constructor sets the shared client section's ApplicationKey to the Pro key, and Dispose restores
 * the earlier value and deletes the file. UpdateDatabase repeats rounds until one runs nothing. In
 * each round only the core module's applicable services are tried first, and the services of all
 * modules, ordered by key, are tried only when none of the core ones applies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaVia.Data;
using TellaLin.Business.Modules;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Dao;
using TellaLin.Enums.Core;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using Xunit;

namespace TellaLin.Tests.CoreDb
{
    /// <summary>
    /// Creates and checks databases the way 018's ClientConnectionProvider.UpdateDatabase does: the
    /// update services of the installed modules (core first) until none applies, then the integrity
    /// check of each module. The client is one of the TellaLin Pro line, whose databases also hold
    /// the tables of the module Datafox.
    /// </summary>
    public class UpdateDatabaseTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "coredb-" + Guid.NewGuid().ToString("N") + ".mdb");

        /// <summary>
        /// Read once per test instance; the same list drives both the updates and the integrity
        /// checks across all modules.
        /// </summary>
        private readonly List<ITechModuleInformation> modules = new ModuleProvider().GetInstalledModules();

        private readonly TellaLin.Datafox.TechModuleInformation.TpClientSection clientSection = new TellaLin.Datafox.TechModuleInformation.TpClientSection();

        /// <summary>
        /// Holds the previous value, or an empty string when none is set, so that Dispose can put
        /// it back.
        /// </summary>
        private readonly string applicationKey;

        public UpdateDatabaseTests()
        {
            // The value is read before it is overwritten on the next line; reversing the two lines
            // would make Dispose restore the Pro key.
            applicationKey = clientSection.GetValue("ApplicationKey", string.Empty);
            clientSection.SetValue("ApplicationKey", ApplicationKeys.TELLALIN_PRO);
        }

        public void Dispose()
        {
            clientSection.SetValue("ApplicationKey", applicationKey);
            File.Delete(file);
        }

        private List<string> UpdateDatabase(string connectionString)
        {
            var informed = new List<string>();
            bool updateExecuted;
            do
            {
                updateExecuted = false;
                // While any core update still applies, the round runs only core services, so other
                // modules' updates wait until the core has nothing left to do.
                var updateServices = modules.Where(m => m.ModuleKey == "TpCoreDb").SelectMany(m => m.GetUpdateServices())
                    .Where(u => u.CheckUpdateVersion(connectionString)).ToList();
                if (!updateServices.Any())
                {
                    updateServices = modules.OrderBy(m => m.ModuleKey).SelectMany(m => m.GetUpdateServices())
                        .Where(u => u.CheckUpdateVersion(connectionString)).ToList();
                }

                foreach (var updateService in updateServices)
                {
                    // Messages are formatted "module version info", e.g. "TpCoreDb 2.91
                    // TpCoreDb.Access.ddl".
                    updateService.OnModuleUpdate += (module, version, step, info) => informed.Add(module + " " + version + " " + info);
                    updateService.DoUpdate(connectionString);
                    updateExecuted = true;
                }
            }
            while (updateExecuted);

            // Returns messages from every round in the order they were raised.
            return informed;
        }

        [Fact]
        public void NewDatabaseFileGetsEveryModuleSchemaAndAllTablesAreValid()
        {
            var connection = new TellaLinConnection(file);
            var provider = new CoreDatabaseProvider();
            // Before any update the file does not exist, so the availability check throws rather
            // than returning false.
            Assert.Throws<DatabaseNotAvailableException>(() => provider.IsDatabaseAvailable(connection));

            var informed = UpdateDatabase(connection.ConnectionString);

            Assert.Contains("TpCoreDb 2.91 TpCoreDb.Access.ddl", informed);
            Assert.Contains("Datafox 1.80 DatafoxInit.Access.sql", informed);
            // Both checks throw on failure, so reaching the integrity query means the file is
            // available and valid.
            provider.IsDatabaseAvailable(connection);
            provider.IsDatabaseValid(connection);
            var infos = modules.SelectMany(m => m.GetDatabaseProvider().CheckDatabaseIntegrity(connection.ConnectionString)).ToList();
            Assert.Contains(infos, i => i.TableName == "TP_USERS");
            Assert.Contains(infos, i => i.TableName == "DF_TRANSPONDER_DEVICE");
            Assert.All(infos, i => Assert.Equal(IntegrityState.Ok, i.State));
            // After the full update, the core version recorded in the file is 2.91.
            Assert.Equal("2.91", provider.CurrentDatabaseVersion(connection.ConnectionString).Version);
        }

        [Fact]
        public void IntegrityCheckFindsMissingTable()
        {
            var connection = new TellaLinConnection(file);
            UpdateDatabase(connection.ConnectionString);
            var provider = new CoreDatabaseProvider();
            // The mapper is disposed before the integrity check opens its own connection.
            using (var mapper = provider.CreateMapper(connection))
            {
                ((INativePersister)mapper.Persister).ExecuteWithParameter("DROP TABLE #SR#TP_SETTINGS");
            }

            var infos = provider.CheckDatabaseIntegrity(connection.ConnectionString).ToList();

            // Only the dropped table is reported as MissingTable, and every other table stays Ok.
            // IsDatabaseValid then throws instead of returning.
            Assert.Equal(IntegrityState.MissingTable, infos.Single(i => i.TableName == "TP_SETTINGS").State);
            Assert.All(infos.Where(i => i.TableName != "TP_SETTINGS"), i => Assert.Equal(IntegrityState.Ok, i.State));
            Assert.Throws<DatabaseIsInconsistentException>(() => provider.IsDatabaseValid(connection));
        }

        [Fact]
        public void DatabaseWithOlderCoreVersionIsRefused()
        {
            var connection = new TellaLinConnection(file);
            UpdateDatabase(connection.ConnectionString);
            var provider = new CoreDatabaseProvider();
            using (var mapper = provider.CreateMapper(connection))
            {
                ((INativePersister)mapper.Persister).ExecuteWithParameter("UPDATE #SR#TP_APPVERSION SET Version=@p01", "2.90");
            }

            // Lowering the recorded version from 2.91 to 2.90 makes the file older than the code
            // expects. The exception reports the stored text as the number 2.90.
            var exception = Assert.Throws<OldDatabaseVersionException>(() => provider.IsDatabaseValid(connection));

            Assert.Equal(2.90, exception.PhysicalVersion);
        }
    }
}
