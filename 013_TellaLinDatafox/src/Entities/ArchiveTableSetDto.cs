using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.Entities {
    /// <summary>
    /// Data contract for one archived time log entry. Processed is nullable while Created is not.
    /// SerialNr and Device are plain strings, not a DeviceDto. Member names go over the wire, so
    /// renaming a DataMember changes the contract for both client and server.
    /// </summary>
    [DataContract]
    public class ArchiveTableSetDto: EntityDto {
        /// <summary>
        /// Gets or sets the Usage.
        /// </summary>
        [DataMember]
        public TimeEntryUsage Usage { get; set; }

        /// <summary>
        /// Gets or sets the TransponderId.
        /// </summary>
        [DataMember]
        public string TransponderId { get; set; }

        /// <summary>
        /// Gets or sets the LoggedTime.
        /// </summary>
        [DataMember]
        public DateTime LoggedTime { get; set; }

        /// <summary>
        /// Gets or sets the UserId.
        /// </summary>
        [DataMember]
        public Guid UserId { get; set; }

        /// <summary>
        /// Gets or sets the SaveAsName.
        /// </summary>
        [DataMember]
        public string SaveAsName { get; set; }

        /// <summary>
        /// Gets or sets the Created.
        /// </summary>
        [DataMember]
        public DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets the Processed.
        /// </summary>
        [DataMember]
        public DateTime? Processed { get; set; }

        /// <summary>
        /// Gets or sets the BookedTo.
        /// </summary>
        [DataMember]
        public string BookedTo { get; set; }

        /// <summary>
        /// Gets or sets the Error.
        /// </summary>
        [DataMember]
        public string Error { get; set; }

        /// <summary>
        /// Gets or sets the Result.
        /// </summary>
        [DataMember]
        public LoggingResult Result { get; set; }

        /// <summary>
        /// Gets or sets the SerialNr.
        /// </summary>
        [DataMember]
        public string SerialNr { get; set; }

        /// <summary>
        /// Gets or sets the Device.
        /// </summary>
        [DataMember]
        public string Device { get; set; }
    }
}
