/*
 * Describes a database connection: its kind, its server, file or web alias, its credentials and
 * its versions. In the TellaLinConnection implementation, TpDatabaseType decides which of these
 * members ConnectionString, IsEmpty and DisplayName use.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;

namespace TellaLin.Dao {
    /// <summary>
    /// Describes the connection information for a TellaLin database.
    /// </summary>
    public interface ITellaLinConnection : IEntity {
        TpDatabaseType TpDatabaseType { get; set; }
        string ConnectionString { get; set; }
        Guid CurrentUserId { get; set; }
        string UserName { get; set; }
        double DatabaseVersion { get; set; }
        double PhysicalDatabaseVersion { get; set; }
        string ServerVersion { get; set; }
        /// <summary>
        /// In TellaLinConnection this returns the number before the first dot of ServerVersion, for
        /// example 10 for "10.50.1600", or -1 when ServerVersion is null or empty.
        /// </summary>
        int MajorServerVersion { get; }
        string Password { get; set; }
        bool IsEmpty { get; }
        string DisplayName { get; }
        string ApplicationKey { get; set; }
        string ServerName { get; set; }
        string DatabaseName { get; set; }
        bool TrustedConnection { get; set; }
        string DatabaseFile { get; set; }
        string DsnName { get; set; }
        string DbAlias { get; set; }
        string Url { get; set; }
        string QualifiedUrl { get; }
        string UserPassword { get; set; }
        bool ExtendWebServiceUrl { get; set; }

        /// <summary>
        /// TellaLinConnection builds the copy from ConnectionString alone, so only the values
        /// encoded in that string carry over.
        /// </summary>
        ITellaLinConnection Copy();
    }
}
