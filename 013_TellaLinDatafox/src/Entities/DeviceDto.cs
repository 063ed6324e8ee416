using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.Entities {
    /// <summary>
    /// Data contract for one reader device. LastAlivePing is nullable. DataContract enums such as
    /// IpConnectionType, ServiceRequest and DeviceType are serialized by member name, so renaming
    /// an enum value breaks deserialization on the other side.
    /// </summary>
    [DataContract]
    public class DeviceDto: EntityDto {
        /// <summary>
        /// Gets or sets the SerialNr.
        /// </summary>
        [DataMember]
        public string SerialNr { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Connection.
        /// </summary>
        [DataMember]
        public string Connection { get; set; }

        /// <summary>
        /// Gets or sets the IpConnectionType.
        /// </summary>
        [DataMember]
        public IpConnectionType IpConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the LastAlivePing.
        /// </summary>
        [DataMember]
        public DateTime? LastAlivePing { get; set; }

        /// <summary>
        /// Gets or sets the ServiceRequest.
        /// </summary>
        [DataMember]
        public ServiceRequest ServiceRequest { get; set; }

        /// <summary>
        /// Gets or sets the DeviceType.
        /// </summary>
        [DataMember]
        public DeviceType DeviceType { get; set; }
    }
}
