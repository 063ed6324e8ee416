/*
 * Describes the Datafox module to the host's back office: its key, how a technical service user is
 * checked, which update steps and database provider it brings, and which functions each user group
 * may use. Creating an instance is what binds the module's services, so every later kernel lookup
 * in these methods depends on the constructor having run. Update services are offered only when
 * the product line read from the client ini section is the Pro line.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using TellaLin.Datafox.BusinessLayer;
using TellaLin.Datafox.BusinessLayer.ServiceImplementation;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Enums;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;
using PrilaVia.Utils.IoC;
using TellaLin.Datafox.DataAccessLayer.Updates;

namespace TellaLin.Datafox
{
    /// <summary>
    /// Diese Klasse wird von Technical Backoffice zur Konfiguration des Moduls genutzt, um die entsprechenden Informationen zu erhalten.
    /// </summary>
    [Export(typeof(ITechModuleInformation))]
    public class TechModuleInformation : ITechModuleInformation
    {
        internal const string SERVICE_USER = "datafox_serviceuser";

        private IRegistry ClientSection { get; set; }

        /// <summary>
        /// The module provider loads the module here, so its services are bound before they are asked for.
        /// </summary>
        public TechModuleInformation()
        {
            ClientSection = new TpClientSection();
            ServiceLocator.InitServiceBindings();
        }

        /// <summary>
        /// Interne eindeutige Kennung des Moduls
        /// </summary>
        public string ModuleKey
        {
            get
            {
                return "Datafox";
            }
        }

        public bool IsTechnicalUserValid(string technicalUser, string password)
        {
            if (technicalUser != SERVICE_USER)
            {
                return false;
            }

            // The date is formatted with the invariant short date pattern so the machine's culture
            // cannot change the text. The expected password is therefore the SHA-1 hash of that
            // date placed around a fixed key, and it changes each day with TimeHelper.Today.
            var today = TimeHelper.Today.ToString(CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
            var serviceUserHash = AuthentificationHelper.GetSha1Hash(today + "<SERVICE_USER_KEY>" + today);
            return password == serviceUserHash;
        }

        public IEnumerable<IUpdateService> GetUpdateServices()
        {
            var prodLine = ClientSection.GetValue<string>("ApplicationKey", string.Empty);
            // A missing ApplicationKey, or any product line other than TellaLinPro, gets an empty
            // list, so no update services are offered for it.
            if (string.IsNullOrEmpty(prodLine)
                || ProductLineHelper.ToProductLine(prodLine) != ProductLine.TellaLinPro)
            {
                return new List<IUpdateService>();
            }
            else
            {
                // The steps are listed from the initial setup through each numbered update. All of
                // them are singletons in the kernel, so repeated calls return the same instances.
                return new List<IUpdateService>
                {
                    IoC.Kernel.Get<InitialDatabaseSetup>(),
                    IoC.Kernel.Get<DatafoxUpdate150>(),
                    IoC.Kernel.Get<DatafoxUpdate160>(),
                    IoC.Kernel.Get<DatafoxUpdate180>()
                };
            }
        }

        public IDatabaseProvider GetDatabaseProvider()
        {
            return IoC.Kernel.Get<DatafoxDatabaseProvider>();
        }

        public IEnumerable<string> EvaluateAllowedFunctions(string userGroup)
        {
            // A name that is not a UserRights member yields no functions. Enum.TryParse also
            // accepts numeric text, and an undefined number falls to the default case.
            if (!Enum.TryParse(userGroup, out UserRights rights))
            {
                return new string[0];
            }

            switch (rights)
            {
                case UserRights.None:
                    return new string[0];
                case UserRights.View:
                    return new string[0];
                case UserRights.Full:
                    return new string[0];
                case UserRights.HumanResource:
                    return new string[0];
                // Admin is the only group that is granted any functions.
                case UserRights.Admin:
                    return DatafoxPermissions.ImportantAdminRights;
                default:
                    return new string[0];
            }
        }

        public class TpClientSection : RegistryBase
        {
            public TpClientSection()
                : base(Environment.SpecialFolder.ApplicationData, @"TellaLin\TellaLin.ini", "TpClient")
            { }
        }

    }
}
