/*
 * Updates and validates a client database and manages the client's default connection string
 * through the client GUI provider. UpdateDatabase picks a connection and checks whether the
 * database is reachable. If it is, the caller must log on as an admin before anything changes; if
 * not, that check is skipped. DoUpdates then keeps applying pending module updates, core module
 * first, until a pass finds nothing to run. ValidateDatabase runs last, reporting each table's
 * integrity through the same callback that received update progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Client;
using static TellaLin.Business.Factory;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Xtras.Resources;

namespace TellaLin.Xtras
{
    public class ClientConnectionProvider : IConnectionProvider
    {
        /// <summary>
        /// Shared by all instances; it is set only after the kernel binding is registered, so later
        /// calls to BindClientDatabaseProvider return before taking the lock.
        /// </summary>
        private static bool alreadyBound = false;

        protected IUserService UserService { get; private set; }

        public ClientConnectionProvider(IUserService userService)
        {
            // A null userService is allowed: the service is then resolved from the IoC kernel
            // instead.
            UserService = userService ?? PrilaVia.Utils.IoC.IoC.Kernel.Get<IUserService>();
        }

        public static void BindClientDatabaseProvider()
        {
            if (alreadyBound)
            {
                return;
            }

            // Locking on the kernel serializes concurrent first-time registrations of the
            // singleton binding.
            lock (PrilaVia.Utils.IoC.IoC.Kernel)
            {
                PrilaVia.Utils.IoC.IoC.Kernel.Bind<IConnectionProvider>().To<ClientConnectionProvider>().InSingletonScope();
                alreadyBound = true;
            }
        }

        public string GetDefaultConnection()
        {
            var connection = ClientFactory.TpClientGuiProvider.GetDefaultConnection();
            // When no default connection is configured, the caller gets null rather than an
            // exception.
            if (connection == null)
            {
                return null;
            }

            return connection.ConnectionString;
        }

        public void SetDefaultConnection(string connectionString)
        {
            // The raw string is wrapped in a new connection object because the GUI provider stores
            // connections, not strings.
            ITellaLinConnection connection = new TellaLinConnection(connectionString);
            ClientFactory.TpClientGuiProvider.SetDefaultConnection(connection);
        }

        /// <summary>
        /// Returns null when the stored hash equals md5Password, or when both are null or empty
        /// (e.g. stored "" and given null). A non-empty given value that differs yields
        /// IncorrectPassword; an empty given value against a stored hash yields PasswordRequired.
        /// The value is compared directly with Md5PassHash, so callers must pass the hash, not
        /// plain text.
        /// </summary>
        private TpFault CheckPassword(IUser user, string md5Password)
        {
            if (user.Md5PassHash != md5Password)
            {
                if (!string.IsNullOrEmpty(user.Md5PassHash) || !string.IsNullOrEmpty(md5Password))
                {
                    if (!string.IsNullOrEmpty(md5Password))
                    {
                        return new TpAuthenticationFault(AuthenticationFailure.IncorrectPassword);
                    }

                    return new TpAuthenticationFault(AuthenticationFailure.PasswordRequired);
                }
            }

            return null;
        }

        public TpFault UpdateDatabase(string connectionString, string logonName, string password, ModuleUpdateInformDelegate updateInfo)
        {
            try
            {
                ITellaLinConnection connection;
                // A null or empty connectionString falls back to the configured default
                // connection.
                if (!string.IsNullOrEmpty(connectionString))
                {
                    //overriding default connection by parameter
                    connection = new TellaLinConnection(connectionString);
                }
                else
                {
                    connection = ClientFactory.TpClientGuiProvider.GetDefaultConnection();
                }

                ProductLine productLine = PrilaVia.Utils.IoC.IoC.Kernel.Get<IClientRegistry>().ProductLine;

                bool exists;
                // Only DatabaseNotAvailableException marks the database as absent; any other
                // exception from the probe reaches the outer catch and becomes a fault.
                try
                {
                    DatabaseProvider.IsDatabaseAvailable(connection);
                    exists = true;
                }
                catch (DatabaseNotAvailableException)
                {
                    exists = false;
                }

                // If the database is not reachable, no user is checked and the updates below run
                // without authentication.
                if (exists)
                {
                    Guid userId = this.UserService.EvaluateUserId(connection, logonName);
                    // Guid.Empty is the service's signal that the logon name matched no user.
                    if (userId == Guid.Empty)
                    {
                        return new TpAuthenticationFault(AuthenticationFailure.UserProfileNotFound);
                    }

                    //Load the client user
                    IUser user = this.UserService.LoadUser(connection, userId);

                    //Check the password against the user password
                    TpFault result = CheckPassword(user, password);
                    if (result != null)
                    {
                        return result;
                    }

                    //Only admin is allowed to update the database
                    if (user.Rights != UserRights.Admin)
                    {
                        return new TpAuthenticationFault(AuthenticationFailure.InsufficientRightsToMigrateDatabase);
                    }
                }

                //Do tablestructure updates
                DoUpdates(connection, updateInfo, productLine);

                //After updateing the database validate its integrity
                return ValidateDatabase(connection, updateInfo, productLine);
            }
            catch (Exception ex)
            {
                // Every exception, including ones from updates or validation, is returned as a
                // fault carrying only its message; nothing is rethrown.
                return new TpFault(ex.Message);
            }
        }

        public ClientSetting ServiceBinding
        {
            get
            {
                // This provider always reports a local-machine binding.
                return ClientSetting.LocalMachine;
            }
        }

        /// <summary>
        /// Returns the default sql timeout of the client settings
        /// </summary>
        public int DefaultSqlTimeout
        {
            get
            {
                return ClientFactory.TpClientGuiProvider.DefaultSqlTimeout;
            }
        }

        private void DoUpdates(ITellaLinConnection dbConnection, ModuleUpdateInformDelegate updateInfo, ProductLine productLine)
        {
            // Updates run against a copy of the connection, while pending versions are checked
            // with the original connection string.
            var testConnection = dbConnection.Copy();

            bool updateExecuted;
            // TpCoreDb is always updated; Datafox is added only for the TellaLinPro product line.
            // ValidateDatabase builds the same list.
            var moduleKeys = new List<string>() { "TpCoreDb" };
            if (productLine == ProductLine.TellaLinPro)
            {
                moduleKeys.Add("Datafox");
            }

            // Update services are fetched again on each pass, so updates that become applicable
            // after an earlier pass are picked up. The loop ends after the first pass in which no
            // service passed its version check.
            do
            {
                updateExecuted = false;

                var updateServices = this.GetUpdateServices(dbConnection.ConnectionString, moduleKeys);

                foreach (var updateService in updateServices)
                {
                    try
                    {
                        // The callback is attached per service and detached in finally, so an
                        // exception from DoUpdate leaves no subscription behind as it propagates
                        // to UpdateDatabase's catch.
                        updateService.OnModuleUpdate += updateInfo;
                        updateService.DoUpdate(testConnection.ConnectionString);
                        updateExecuted = true;
                    }
                    finally
                    {
                        //Delete updater event binding
                        updateService.OnModuleUpdate -= updateInfo;
                    }
                }
            }
            while (updateExecuted);
        }

        private List<IUpdateService> GetUpdateServices(string connectionString, List<string> moduleKeys)
        {
            // First look for core module updates
            var coreModUpdateServices = TechModuleProvider.GetInstalledModules().Where(mod => mod.ModuleKey == "TpCoreDb")
                .SelectMany(mod => mod.GetUpdateServices())
                .Where(update => update != null && update.CheckUpdateVersion(connectionString)).ToList();

            if (coreModUpdateServices.Any())
            {
                return coreModUpdateServices;
            }

            // Modules are sorted by key so their updates run in a stable order; null services and
            // services with no pending version are dropped.
            List<IUpdateService> updateServices = TechModuleProvider.GetInstalledModules()
                .Where(mod => moduleKeys.Contains(mod.ModuleKey))
                .OrderBy(mod => mod.ModuleKey)
                .SelectMany(mod => mod.GetUpdateServices())
                .Where(update => update != null && update.CheckUpdateVersion(connectionString)).ToList();

            return updateServices;
        }

        private TpFault ValidateDatabase(ITellaLinConnection dbConnection, ModuleUpdateInformDelegate updateInfo, ProductLine productLine)
        {
            // The version text is read once and reused in every callback message below.
            string version = dbConnection.DatabaseVersion.ToString("G");

            var moduleKeys = new List<string>() { "TpCoreDb" };
            if (productLine == ProductLine.TellaLinPro)
            {
                moduleKeys.Add("Datafox");
            }

            var infos = new List<IIntegrityInfo>();
            foreach (var module in TechModuleProvider.GetInstalledModules().Where(m => moduleKeys.Contains(m.ModuleKey)))
            {
                infos.AddRange(module.GetDatabaseProvider().CheckDatabaseIntegrity(dbConnection.ConnectionString));
            }

            // Each table produces one callback message. MissingTable overrides the generic invalid
            // text, so a missing table is reported as not existing.
            foreach (var info in infos)
            {
                string message = ConnectionProviderStrings.TheTable;
                string state = info.State == IntegrityState.Ok ? ConnectionProviderStrings.IsValid : ConnectionProviderStrings.IsInvalid;

                if (info.State == IntegrityState.MissingTable)
                {
                    state = ConnectionProviderStrings.TableNotExists;
                }

                updateInfo("TellaLin", version, 0, string.Format(message, info.TableName, state));
            }

            //if all tables are valid we said, that the database is consistent
            if (infos.All(i => i.State == IntegrityState.Ok))
            {
                updateInfo("TellaLin", version, 0, ConnectionProviderStrings.SuccessfullValidated);
                return null;
            }

            // This fault is returned only after every per-table result has already been reported.
            return new TpFault(ConnectionProviderStrings.InconsistentState);
        }
    }
}
