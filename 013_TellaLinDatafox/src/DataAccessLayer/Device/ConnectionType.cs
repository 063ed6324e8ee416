namespace TellaLin.Datafox.DataAccessLayer.Device {

    /// <summary>
    /// PZE master connection types
    /// </summary>
    public enum ConnectionType {
        /// <summary>
        /// RS232
        /// </summary>
        RS232 = 1,

        /// <summary>
        /// IP
        /// params: IP, Port
        /// </summary>
        IP = 3,

        /// <summary>
        /// RS232Autobaud
        /// params: not needed
        /// </summary>
        RS232Autobaud = 4        
    }
}
