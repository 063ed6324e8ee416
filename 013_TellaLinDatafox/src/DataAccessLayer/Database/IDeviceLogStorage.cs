using System.Collections.Generic;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the LogStorage
    /// </summary>
    public interface IDeviceLogStorage {
        /// <summary>
        /// Saves the device log.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceLog">The device log.</param>
        void SaveDeviceLog(ITellaLinConnection connection, IDeviceLog deviceLog);

        /// <summary>
        /// Searches the device log.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="search">The search.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IDeviceLog</returns>
        IEnumerable<IDeviceLog> SearchDeviceLog(ITellaLinConnection connection, IDeviceLog search);
    }
}
