/*
 * Checks a database's tables for integrity and reads the application version it stores.
 */
using System.Collections.Generic;
using TellaLin.Dao.Core;

namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    public interface IDatabaseProvider {
        IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString);
        IAppVersion CurrentDatabaseVersion(string connectionString);
    }
}
