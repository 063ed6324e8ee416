/*
 * Per-user time-recording settings: reminder interval, accepted inactivity, automatic start and
 * end logging, break handling, precision and rounding, and a minimum entry size. They also name a
 * default project and task and the mode for using them.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    public interface ITpWatcherSettings : IEntity
    {
        int RemaindUserAfterMinutes { get; set; }
        double AcceptedTimeOfInactivity { get; set; }
        bool RemaindUserAfterTimeSpanActivated { get; set; }
        bool AutomaticStartEndLogging { get; set; }
        bool PreventManualStopRecording { get; set; }
        bool RecordBreakTimeAsSeparateEntries { get; set; }
        TpPrecision Precision { get; set; }
        int RoundPrecisionInMinutes { get; set; }
        TimeSpan MinimumTimeEntrySize { get; set; }
        Guid DefaultProjectId { get; set; }
        Guid DefaultTaskId { get; set; }
        DefaultProjectMode DefaultProjectMode { get; set; }
        Guid UserId { get; set; }
    }
}
