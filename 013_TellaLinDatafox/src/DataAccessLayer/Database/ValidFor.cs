namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// InfoText is valid for
    /// </summary>
    public enum ValidFor {
        /// <summary>
        /// Undefined,
        /// will not be send
        /// </summary>
        Undefined,

        /// <summary>
        /// Valid for all transponder
        /// </summary>
        ValidForAll,

        /// <summary>
        /// Valid just for selected transponder
        /// </summary>
        ValidForSelected
    }
}
