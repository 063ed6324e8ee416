/*
 * Data contract for a user's logging settings. It holds a default project and task by nullable id
 * and by name, and the mode that picks the default project. It also holds the recording mode and
 * precision, inactivity and reminder limits, and the user profile they belong to.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Settings;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    public class LoggingSettingsDto
    {
        /// <summary>
        /// DefaultProjectId and DefaultTaskId are nullable, so either may come without a value.
        /// </summary>
        [DataMember]
        public Guid? DefaultProjectId { get; set; }

        [DataMember]
        public string DefaultProjectName { get; set; }

        [DataMember]
        public Guid? DefaultTaskId { get; set; }

        [DataMember]
        public string DefaultTaskName { get; set; }

        [DataMember]
        public DefaultProjectMode DefaultProjectMode { get; set; }

        [DataMember]
        public bool InstantLogging { get; set; }

        [DataMember]
        public double MaxTimeOfInactivity { get; set; }

        [DataMember]
        public RecordingMode RecordingMode { get; set; }

        /// <summary>
        /// The member is named RemaindUserAfterMinutes. The DataMember sets no Name, so renaming
        /// the property changes the wire name.
        /// </summary>
        [DataMember]
        public int RemaindUserAfterMinutes { get; set; }

        [DataMember]
        public int TimeRecordingPrecision { get; set; }

        [DataMember]
        public UserProfileDto UserProfile { get; set; }
    }
}
