namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Type of personnel data uploaded to a PZE master
    /// </summary>
    public enum UploadType {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined,

        /// <summary>
        /// Transponder
        /// </summary>
        Transponder,

        /// <summary>
        /// Infotext
        /// </summary>
        Infotext,

        /// <summary>
        /// Balances
        /// </summary>
        Balances,

        /// <summary>
        /// Upload short business trip
        /// </summary>
        ShortBusinessTrip,
    }
}
