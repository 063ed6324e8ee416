using System;
namespace TellaLin.Datafox.DataAccessLayer.Device {
    /// <summary>
    /// Type of IP connection of a PZE master
    /// </summary>
    public enum IpConnectionType {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined,

        /// <summary>
        /// Passiv connection, PZE master can be triggered by software via HTTP to send collected dataset to software
        /// </summary>
        [Obsolete("Passiv connection will be replaced with SemiAutomatic Connection", true)]
        Passiv,

        /// <summary>
        /// Active connection, PZE master is is connecting periodically to software to send collected dataset
        /// </summary>
        Active,

        /// <summary>
        /// Semi automatic new connection mode
        /// </summary>
        SemiAutomatic,

        /// <summary>
        /// Legacy active polling mode used by <see cref="TellaLin.Datafox.Enums.DeviceType"/> of type "ExklusivLine"
        /// </summary>
        LegacyPolling,
    }
}
