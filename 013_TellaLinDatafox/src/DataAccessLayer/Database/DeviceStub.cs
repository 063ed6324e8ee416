/*
 * Unmapped IDevice implementation with plain properties, used to carry values and as the base of
 * the device search sample. It has none of the column defaults of Device, so numbers start at zero
 * and enums at their zero value.
 */
using System;

using PrilaVia.Data;

using TellaLin.Dao.Core;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    #region Entity

    public class DeviceStub : EntityStub, IDevice
    {
        public string Description { get; set; }
        public string SerialNr { get; set; }
        public DataAccessLayer.Device.ConnectionType Connection { get; set; }
        public DeviceType DeviceType { get; set; }

        public int DeviceId { get; set; }

        public string IpAddress { get; set; }
        public int Port { get; set; }
        public int ChannelId { get; set; }
        public DataAccessLayer.Device.IpConnectionType IpConnectionType { get; set; }
        public DateTime? LastAlivePing { get; set; }
        public int ComPort { get; set; }
        public int BaudRate { get; set; }
        public ServiceRequest ServiceRequest { get; set; }
    }

    #endregion
}
