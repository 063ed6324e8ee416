/*
 * Defines the four settings sections that are injected into ClientRegistry. Each passes the same
 * application-data folder and ini path to RegistryBase and differs only in its section name. As a
 * result, client, language, service and logon settings all end up in one file, separated by
 * section.
 */
using System;
using PrilaVia.Utils.Registry;

namespace TellaLin.Wpf.Common.UI.Configuration
{
    public partial class ClientRegistry
    {
        public class TpClientSection : RegistryBase
        {
            public TpClientSection()
                : base(Environment.SpecialFolder.ApplicationData, "TellaLin\\TellaLin.ini", "TpClient") {}
        }

        public class TpLanguageSection : RegistryBase
        {
            public TpLanguageSection()
                : base(Environment.SpecialFolder.ApplicationData, "TellaLin\\TellaLin.ini", "Localization") { }
        }
       
        public class TpServiceSection : RegistryBase
        {
            public TpServiceSection()
                : base(Environment.SpecialFolder.ApplicationData, "TellaLin\\TellaLin.ini", "Service") { }
        }

        public class TpLogonSection : RegistryBase
        {
            public TpLogonSection()
                : base(Environment.SpecialFolder.ApplicationData, "TellaLin\\TellaLin.ini", "Logon") { }
        }
    }
}
