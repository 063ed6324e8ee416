using System;
using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// Defines the interface for the DeviceManagementService
    /// </summary>
    public interface IDeviceManagementService {
        /// <summary>
        /// Loads all devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>IEnumerable of type TellaLin.Datafox.DataAccessLayer.Database.IDevice.</returns>
        IEnumerable<IDevice> LoadAllDevices(ITellaLinConnection connection);

        /// <summary>
        /// Searches the devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceSearch">The device search.</param>
        /// <returns>IEnumerable of type TellaLin.Datafox.DataAccessLayer.Database.IDevice</returns>
        IEnumerable<IDevice> SearchDevices(ITellaLinConnection connection, IDeviceSearch deviceSearch);

        /// <summary>
        /// Deletes the devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceIds">The device ids.</param>
        void DeleteDevices(ITellaLinConnection connection, IEnumerable<Guid> deviceIds);

        /// <summary>
        /// Saves the device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="data">The device.</param>
        /// <returns>Instance of type TellaLin.Datafox.DataAccessLayer.Database.IDevice which is the new device</returns>
        IDevice SaveDevice(ITellaLinConnection connection, IDevice data);

        /// <summary>
        /// Sets the service request.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceIds">Ids of the selected PZE masters</param>
        /// <param name="request">The request.</param>
        /// <returns>List of TellaLin.Datafox.DataAccessLayer.Database.IDevice</returns>
        IEnumerable<IDevice> SetServiceRequest(ITellaLinConnection connection, IEnumerable<Guid> deviceIds, ServiceRequest request);

        /// <summary>
        /// Sets the service request.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="request">The request.</param>
        /// <param name="connectionTypes">List of connection types</param>
        void SetServiceRequest(ITellaLinConnection connection, ServiceRequest request, IpConnectionType[] connectionTypes);

        /// <summary>
        /// Updates the alive ping.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="serialNr">The serial nr.</param>
        void UpdateAlivePing(ITellaLinConnection connection, string serialNr);

        /// <summary>
        /// Loads the device with the specified serial nr.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="serialNr">The serial nr.</param>
        /// <returns>Instance of TellaLin.Datafox.DataAccessLayer.Database.IDevice or null if serial number is unknown</returns>
        IDevice LoadDeviceBySerialNr(ITellaLinConnection connection, string serialNr);

        /// <summary>
        /// Adds a device manually, and tries to retrieve more information from the real device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="description">User entered description.</param>
        /// <param name="deviceIpAddress">User entered ip address.</param>
        /// <param name="port">User entered port number.</param>
        /// <returns>Instance of IDevice or null if saving was not possible</returns>
        IDevice AddDeviceManually(ITellaLinConnection connection, string description, string deviceIpAddress, int port);

        /// <summary>
        /// Adds a device automatically, and tries to retrieve more information from the real device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="port">User entered port number.</param>
        /// <returns>Instance of IDevice or null if saving was not possible</returns>
        IDevice AddDeviceAutomatically(ITellaLinConnection connection, int port);
    }
}
