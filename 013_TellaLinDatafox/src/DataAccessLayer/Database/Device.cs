/*
 * Maps one device row of table DF_DEVICES through attribute metadata. Each property names its
 * column, and the attributes mark length limits, required and unique columns, and default values.
 * A device has a serial and channel identity, IP or COM connection parameters, the time of its
 * last alive ping and a pending service request. CreateNewObject lets the mapping base produce
 * fresh instances of this concrete type.
 */
using System;
using System.ComponentModel;

using PrilaVia.Data;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;

using TellaLin.Common.DataAccess;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    #region Entity

    [Table("DF_DEVICES")]
    public class Device : Entity, IDevice
    {
        [PropertyName("DESCRIPTION"), PropertyLength(255)]
        public string Description { get; set; }

        [PropertyName("SERIAL"), PropertyLength(32), Required, Unique]
        public string SerialNr { get; set; }

        [PropertyName("CONNECTION")]
        public DataAccessLayer.Device.ConnectionType Connection { get; set; }

        [PropertyName("DEVICETYPE"), Required]
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// The channel is marked unique, and DeviceManager.GetNewChannelId picks a free channel
        /// number for new devices.
        /// </summary>
        [PropertyName("CHANNEL"), Required, DefaultValue(1), Unique]
        public int ChannelId { get; set; }

        /// <summary>
        /// Length 15 fits the longest dotted IPv4 text, such as 255.255.255.255.
        /// </summary>
        [PropertyName("IP_ADDRESS"), PropertyLength(15)]
        public string IpAddress { get; set; }

        [PropertyName("PORT"), DefaultValue(8000)]
        public int Port { get; set; }

        [PropertyName("IP_CONNECTION"), DefaultValue(DataAccessLayer.Device.IpConnectionType.SemiAutomatic)]
        public DataAccessLayer.Device.IpConnectionType IpConnectionType { get; set; }

        [PropertyName("ALIVEPING")]
        public DateTime? LastAlivePing { get; set; }

        [PropertyName("COM_PORT"), DefaultValue(2)]
        public int ComPort { get; set; }

        [PropertyName("BAUD"), DefaultValue(38400)]
        public int BaudRate { get; set; }

        [PropertyName("REQUEST"), DefaultValue(ServiceRequest.None)]
        public ServiceRequest ServiceRequest { get; set; }

        /// <summary>
        /// Returns a new, empty Device and copies no values from this instance.
        /// </summary>
        public override IValueObject CreateNewObject()
        {
            return new Device();
        }
    }

    #endregion
}
