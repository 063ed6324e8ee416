/*
 * Database kinds a connection can target; Undefined is the default value.
 */
using System;

namespace TellaLin.Enums.Core
{
    public enum TpDatabaseType
    {
        Undefined,
        Access,
        SqlServer,
        [Obsolete()]
        SqlServer2000,
        WebService
    }
}
