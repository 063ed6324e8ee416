namespace TellaLin.Datafox.DataAccessLayer.Device {
    /// <summary>
    /// Connection status
    /// </summary>
    public enum ConnectionStatus {
        /// <summary>
        /// Could not open connection
        /// </summary>
        Error = -1,

        /// <summary>
        /// Connection is closed
        /// </summary>
        Closed = 0,

        /// <summary>
        /// Connection is opened
        /// </summary>
        Opend = 1
    }
}
