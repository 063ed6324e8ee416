namespace TellaLin.Datafox.DataAccessLayer.Database {

    /// <summary>
    /// Defines what kind of personnell log should be uploaded on tellalin connection
    /// </summary>
    public enum ServiceRequest {
        /// <summary>
        /// No upload requested
        /// </summary>
        None,

        /// <summary>
        /// Upload whole personnel log
        /// </summary>
        UploadAll,

        /// <summary>
        /// Upload transponder pzetableset
        /// </summary>
        UploadTransponder,

        /// <summary>
        /// Upload infotexts pzetableset
        /// </summary>
        UploadInfotexts,

        /// <summary>
        /// Upload balances pzetableset
        /// </summary>
        UploadBalances,

        /// <summary>
        /// Upload short business trip pzetableset
        /// </summary>
        UploadShortBusinessTrip,
    }
}
