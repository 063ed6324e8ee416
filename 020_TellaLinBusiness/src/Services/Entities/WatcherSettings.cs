/*
 * Maps one user's row of TP_WATCHERSETTINGS to properties, tied to the user through UserId.
 */
using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Enums.Settings;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// The recording settings of a user (TpWatcherSettingsStub); they decide the recording mode.
    /// </summary>
    [Serializable]
    [Table("TP_WATCHERSETTINGS")]
    public class WatcherSettings : Entity
    {
        public Guid UserId { get; set; }
        public int RemaindUserAfterMinutes { get; set; }
        public double AcceptedTimeOfInactivity { get; set; }
        public bool RemaindUserAfterTimeSpanActivated { get; set; }
        public bool AutomaticStartEndLogging { get; set; }
        public bool PreventManualStopRecording { get; set; }
        public bool RecordBreakTimeAsSeparateEntries { get; set; }
        public TpPrecision Precision { get; set; }
        public int RoundPrecisionInMinutes { get; set; }
        public Guid DefaultProjectId { get; set; }
        public Guid DefaultTaskId { get; set; }
        public DefaultProjectMode DefaultProjectMode { get; set; }

        /// <summary>
        /// Returns a new empty WatcherSettings, so code that creates objects through this override
        /// gets this type and not the base type.
        /// </summary>
        public override IValueObject CreateNewObject()
        {
            return new WatcherSettings();
        }
    }
}
