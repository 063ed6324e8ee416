using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using PrilaVia.Utils.IoC;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Business.Modules.CoreDb
{
    /// <summary>
    /// The core module: the tables of users, projects, time entries and settings, which every other
    /// module builds on.
    /// </summary>
    [Export(typeof(ITechModuleInformation))]
    public class TechModuleInformation : ITechModuleInformation
    {
        public const string MODULE_KEY = "TpCoreDb";

        /// <summary>
        /// Interne eindeutige Kennung des Moduls
        /// </summary>
        public string ModuleKey
        {
            get
            {
                return MODULE_KEY;
            }
        }

        /// <summary>
        /// The core module has no technical user of its own; those belong to the modules that use them.
        /// </summary>
        public bool IsTechnicalUserValid(string technicalUser, string password)
        {
            return false;
        }

        public IEnumerable<IUpdateService> GetUpdateServices()
        {
            return new List<IUpdateService>
            {
                new InitialDatabaseSetup(IoC.TechLogService)
            };
        }

        public IDatabaseProvider GetDatabaseProvider()
        {
            return new CoreDatabaseProvider(IoC.TechLogService);
        }

        public IEnumerable<string> EvaluateAllowedFunctions(string userGroup)
        {
            if (!Enum.TryParse(userGroup, out UserRights rights))
            {
                return new string[0];
            }

            return CorePermissions.GetFunctions(rights);
        }
    }
}
