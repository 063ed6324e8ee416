/*
 * Data contract with module defaults: a fallback project and task, a project for short business
 * trips, and integer settings for transponder ID length and time recording precision.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Datafox.Entities {
    [DataContract]
    public class DatafoxSettingsDto {
        [DataMember]
        public Guid DefaultProjectId { get; set; }
        /// <summary>
        /// Nullable, unlike the two project IDs, so no default task may be set.
        /// </summary>
        [DataMember]
        public Guid? DefaultTaskId { get; set; }
        [DataMember]
        public Guid ShortBusinessTripProjectId { get; set; }
        [DataMember]
        public int TransponderLengthOfId { get; set; }
        [DataMember]
        public int TimeRecordingPrecision { get; set; }
    }
}
