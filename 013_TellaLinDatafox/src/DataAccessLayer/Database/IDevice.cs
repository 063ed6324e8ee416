using System;
using TellaLin.Dao.Core;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the DeviceList part of PzeMasterData
    /// </summary>
    public interface IDevice : IEntity {
        /// <summary>
        /// Gets or sets the description of the PZE master (User readable descriptive name of the device).
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the serial nr of the PZE master (String of serial nr of device or file name containing PZE master specific information.)
        /// </summary>
        /// <value>The  serial nr of the PZE master.</value>
        string SerialNr { get; set; }

        /// <summary>
        /// Gets or sets the type of the connection, see <see cref="ConnectionType"/>
        /// </summary>
        /// <value>The type of the connection.</value>
        ConnectionType Connection { get; set; }

        /// <summary>
        /// Gets or sets the type of the device.
        /// </summary>
        /// <value>The type of the device.</value>
        DeviceType DeviceType { get; set; }

        /// <summary>
        /// Gets or sets the IP address as string (The network address can be an IP address or a DNS name as string).
        /// </summary>
        /// <value>The IP address.</value>
        string IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the port of the network address (The port address of the connection is the port number of the PZE master for sending queries or the port number of which the PC communication program is listening).
        /// </summary>
        /// <value>The network address port.</value>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the address mode of the IP connection, see <see cref="IpConnectionType"/>
        /// </summary>
        /// <value>The type of the address mode.</value>
        IpConnectionType IpConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the last alive ping.
        /// </summary>
        /// <value>The last alive ping.</value>
        DateTime? LastAlivePing { get; set; }

        /// <summary>
        /// Gets or sets the channel ID (internal system ID of the PzeMaster during runtime which is used to access the device driver).
        /// </summary>
        /// <value>The channel ID.</value>
        int ChannelId { get; set; }

        /// <summary>
        /// Gets or sets the COM port (The number of the serial port to which the PZE master is connected. Possible values: 1-4).
        /// </summary>
        /// <value>The COM port.</value>
        int ComPort { get; set; }

        /// <summary>
        /// Gets or sets the baud rate (The baud rate setting of the serial connection. Possible values: 9600, 19200 and 38400).
        /// </summary>
        /// <value>The baud rate.</value>
        int BaudRate { get; set; }

        /// <summary>
        /// Gets or sets the service request, see <see cref="ServiceRequest"/>
        /// </summary>
        /// <value>The service request.</value>
        ServiceRequest ServiceRequest { get; set; }
    }
}
