/*
 * Describes a module to the infrastructure: its key, a check of technical user credentials, its
 * update services and database provider, and the functions a user group may use.
 */
using System.Collections.Generic;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Module.Infrastructure.Configuration {
    public interface ITechModuleInformation {
        string ModuleKey { get; }
        bool IsTechnicalUserValid(string technicalUser, string password);
        IEnumerable<IUpdateService> GetUpdateServices();
        IDatabaseProvider GetDatabaseProvider();

        // Funktionen auswerten
        IEnumerable<string> EvaluateAllowedFunctions(string userGroup);
    }
}
