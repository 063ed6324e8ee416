using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.Entities {
    /// <summary>
    /// One log record of a device upload. Created is not nullable, so an unset value is sent as
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class DeviceLogDto: EntityDto {
        /// <summary>
        /// Gets or sets the Created.
        /// </summary>
        [DataMember]
        public DateTime Created { get; set; }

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
        /// Gets or sets the UploadType.
        /// </summary>
        [DataMember]
        public UploadType UploadType { get; set; }

        /// <summary>
        /// Gets or sets the Error.
        /// </summary>
        [DataMember]
        public string Error { get; set; }
    }
}
