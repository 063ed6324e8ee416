namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Information Type of infotext shown on datafox devices.
    /// Only one message of each type is shown simultaneously 
    /// </summary>
    public enum InfoType {
        /// <summary>
        /// Undefined,
        /// will not be send
        /// </summary>
        Undefined,

        /// <summary>
        /// Common
        /// </summary>
        Common,

        /// <summary>
        /// Important
        /// </summary>
        Important
    }
}
