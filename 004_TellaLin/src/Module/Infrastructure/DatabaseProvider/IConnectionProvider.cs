/*
 * Stores and returns the default connection string and updates a database. Update progress is
 * reported through a ModuleUpdateInformDelegate, and the result comes back as a TpFault. It also
 * exposes the service binding kind and the default SQL timeout.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    public interface IConnectionProvider {
        string GetDefaultConnection();
        void SetDefaultConnection(string connectionString);
        TpFault UpdateDatabase(string connectionString, string logonName, string password,
                                      ModuleUpdateInformDelegate updateInfo);
        ClientSetting ServiceBinding { get; }
        int DefaultSqlTimeout { get; }
    }
}
