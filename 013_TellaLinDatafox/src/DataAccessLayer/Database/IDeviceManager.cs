using System;
using System.Collections.Generic;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the DeviceManager
    /// </summary>
    public interface IDeviceManager {
        /// <summary>
        /// Loads all devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IDevice</returns>
        IEnumerable<IDevice> LoadAllDevices(ITellaLinConnection connection);

        /// <summary>
        /// Searches the devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceSearch">The device search.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IDevice</returns>
        IEnumerable<IDevice> SearchDevices(ITellaLinConnection connection, IDeviceSearch deviceSearch);

        /// <summary>
        /// Saves the device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="device">The data.</param>
        /// <returns>instance of type IDevice</returns>
        IDevice SaveDevice(ITellaLinConnection connection, IDevice device);

        /// <summary>
        /// Deletes the devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceIds">The device ids.</param>
        void DeleteDevices(ITellaLinConnection connection, IEnumerable<Guid> deviceIds);

        /// <summary>
        /// Loads the device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="pzeMasterId">The PZE master id.</param>
        /// <returns>instance of type IDevice</returns>
        IDevice LoadDevice(ITellaLinConnection connection, Guid pzeMasterId);

        /// <summary>
        /// Creates the device.
        /// </summary>
        /// <returns>instance of type IDevice</returns>
        IDevice CreateDevice();

        /// <summary>
        /// Gets a new channel id from channel management
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>New channel id</returns>
        int GetNewChannelId(ITellaLinConnection connection);
    }
}
