using System;
using PrilaVia.Utils.Registry;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Core.Services.Data
{
    /// <summary>
    /// The database connection of the services on a server: the connection string stands as
    /// "DefaultConnection" in the registry handed in (the [CoreServices] section of the machine's
    /// TellaLin.ini, bound by ServiceLocator.InitConfigurationBindings).
    /// </summary>
    public class ServerConnectionProvider : IConnectionProvider
    {
        private readonly IRegistry registry;

        public ServerConnectionProvider(IRegistry registry)
        {
            this.registry = registry;
        }

        public string GetDefaultConnection()
        {
            return registry.GetValue("DefaultConnection", string.Empty);
        }

        public void SetDefaultConnection(string connectionString)
        {
            throw new NotImplementedException();
        }

        public TpFault UpdateDatabase(string connectionString, string logonName, string password, ModuleUpdateInformDelegate updateInfo)
        {
            throw new NotImplementedException();
        }

        public ClientSetting ServiceBinding
        {
            get { throw new NotImplementedException(); }
        }

        public int DefaultSqlTimeout
        {
            get { throw new NotImplementedException(); }
        }
    }
}
