using System.Collections.Generic;
using System.Collections.Specialized;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Device {
    /// <summary>
    /// IDatafoxPzeMasterCommunicator
    /// </summary>
    public interface IDeviceCommunicator {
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
        /// Gets the connected device iterator.
        /// </summary>
        /// <value>The connected device iterator.</value>
        IEnumerable<System.Tuple<int, string>> ConnectedDeviceIterator { get; }
        
        /// <summary>
        /// Opens the ip connection.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="port">The port.</param>
        /// <param name="timeout">The timeout.</param>
        void OpenIpConnection(int channelId, string ipAddress, int port, int timeout);

        /// <summary>
        /// Opens the serial connection.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="comPort">The COM port.</param>
        /// <param name="baudRate">The baud rate.</param>
        /// <param name="timeout">The timeout.</param>
        void OpenSerialConnection(int channelId, int comPort, int baudRate, int timeout);

        /// <summary>
        /// Closes the connection.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        void CloseConnection(int channelId);

        /// <summary>
        /// Uploads the information texts.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="infoTexts">The information texts.</param>
        void UploadInfoTexts(int channelId, List<Infotext> infoTexts);

        /// <summary>
        /// Uploads the balances.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="balances">The balances.</param>
        void UploadBalances(int channelId, List<Balance> balances);

        /// <summary>
        /// Uploads the personnel data.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="personnelData">The personnel data.</param>
        void UploadPersonnelData(int channelId, List<PersonnelData> personnelData);

        /// <summary>
        /// Uploads the short business trip data.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="shortBusinessTripProjectId">The short business trip project identifier.</param>
        /// <param name="shortBusinessTripName">Name of the short business trip.</param>
        /// <param name="shortBusinessTripData">The short business trip data.</param>
        /// <returns>Boolean indicating the result of the upload</returns>
        bool UploadShortBusinessTripData(int channelId, System.Guid shortBusinessTripProjectId, string shortBusinessTripName, List<ShortBusinessTripData> shortBusinessTripData);

        /// <summary>
        /// Sets the system variable.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="variable">The variable.</param>
        /// <param name="value">The value.</param>
        void SetSystemVariable(int channelId, string variable, string value);

        /// <summary>
        /// Sets the global variable.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="variable">The variable.</param>
        /// <param name="value">The value.</param>
        void SetGlobalVariable(int channelId, string variable, string value);

        /// <summary>
        /// Reads the records.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <returns>List of records</returns>
        List<NameValueCollection> ReadRecords(int channelId);

        /// <summary>
        /// Restarts the device.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="connectionType">Type of the connection.</param>
        void RestartDevice(int channelId, ConnectionType connectionType);

        /// <summary>
        /// Sets the system time.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        void SetSystemTime(int channelId);

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <returns>Serial Number as System.String</returns>
        string GetSerialNumber(int channelId);

        /// <summary>
        /// Gets the hardware info.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="serialNr">The serial nr.</param>
        /// <param name="deviceType">Type of the device.</param>
        void GetHardwareInfo(int channelId, out string serialNr, out DeviceType deviceType);

        /// <summary>
        /// Gets the system time.
        /// </summary>
        /// <param name="channelId">The channel identifier.</param>
        /// <returns>System.DateTime</returns>
        System.DateTime GetSystemTime(int channelId);
    }
}
