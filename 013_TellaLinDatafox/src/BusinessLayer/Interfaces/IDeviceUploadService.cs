using System;
using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// IUploadService
    /// </summary>
    public interface IDeviceUploadService {
        /// <summary>
        /// Starts the active mode listener.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="timeOut">The time out.</param>
        /// <param name="alivePing">The alive ping.</param>
        /// <param name="maxConnections">The max connections.</param>
        void StartActiveModeListener(int port, int timeOut, int alivePing, int maxConnections);

        /// <summary>
        /// Stops the active mode listener.
        /// </summary>
        void StopActiveModeListener();

        /// <summary>
        /// Updates all active devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        IEnumerable<IDevice> UpdateAllActiveDevices(ITellaLinConnection connection);

        /// <summary>
        /// Updates all passive devices.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        IEnumerable<IDevice> UpdateAllPassiveDevices(ITellaLinConnection connection);

        /// <summary>
        /// Updates the device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceId">The device id.</param>
        IDevice UpdateDevice(ITellaLinConnection connection, Guid deviceId);
        
        /// <summary>
        /// Initializes the device.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="serialNr">The serial nr.</param>
        /// <param name="hostAddress">The IP address.</param>
        /// <param name="activeListenerPort">The active listener port.</param>
        /// <param name="httpSendUrl">The HTTP send URL.</param>
        void InitializeDevice(ITellaLinConnection connection, string serialNr, string hostAddress, int activeListenerPort, string httpSendUrl);

        /// <summary>
        /// Polls the time recording records.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="deviceId">The device id.</param>
        /// <returns>List of NameValueCollection</returns>
        List<System.Collections.Specialized.NameValueCollection> PollTimeRecordingRecords(ITellaLinConnection connection, Guid deviceId);
    }
}
