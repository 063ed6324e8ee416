/*
 * Holds watcher options for one user as plain properties, most of them over private backing
 * fields, and derives a recording mode from them. AutomaticStartEndLogging stores nothing itself
 * and is the inverse view of ShowDialogAfterLogon. RecordingModeExtension reads only
 * RecordBreakTimeAsSeparateEntries and PreventManualStopRecording to pick Complex, Orwell or
 * Simple. The remaining values, such as precision, rounding, minimum entry size and default
 * project, are stored as given without range or consistency checks.
 */
using System;

using TellaLin.Dao.Core;
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    [Serializable]
    public class TpWatcherSettingsStub : EntityStub, ITpWatcherSettings
    {
        private int remaindUserAfterMinutes;
        private bool remaindUserAfterTimeSpanActivated;
        private bool showDialogAfterLogon;
        private bool recordBreakTimeAsSeparateEntries;
        private TpPrecision precision;
        /// <summary>
        /// No range check: any int, including zero or a negative number, is stored as given.
        /// </summary>
        private int roundPrecisionInMinutes;
        private TimeSpan minimumTimeEntrySize;

        #region [ ITpWatcherSettings Members ]

        public int RemaindUserAfterMinutes
        {
            get { return this.remaindUserAfterMinutes; }
            set { this.remaindUserAfterMinutes = value; }
        }

        public double AcceptedTimeOfInactivity { get; set; }

        public bool RemaindUserAfterTimeSpanActivated
        {
            get { return this.remaindUserAfterTimeSpanActivated; }
            set { this.remaindUserAfterTimeSpanActivated = value; }
        }

        public bool ShowDialogAfterLogon
        {
            get { return this.showDialogAfterLogon; }
            set { this.showDialogAfterLogon = value; }
        }

        public bool AutomaticStartEndLogging
        {
            // Reads and writes ShowDialogAfterLogon inverted, so setting this to true turns the
            // logon dialog off, and the two can never both be true.
            get { return !this.ShowDialogAfterLogon; }
            set { this.ShowDialogAfterLogon = !value; }
        }

        public bool RecordBreakTimeAsSeparateEntries
        {
            get { return this.recordBreakTimeAsSeparateEntries; }
            set { this.recordBreakTimeAsSeparateEntries = value; }
        }

        public TpPrecision Precision
        {
            get { return this.precision; }
            set { this.precision = value; }
        }

        public int RoundPrecisionInMinutes
        {
            get { return this.roundPrecisionInMinutes; }
            set { this.roundPrecisionInMinutes = value; }
        }

        public TimeSpan MinimumTimeEntrySize
        {
            get { return this.minimumTimeEntrySize; }
            set { this.minimumTimeEntrySize = value; }
        }

        public bool PreventManualStopRecording { get; set; }

        public Guid DefaultProjectId { get; set; }

        public Guid DefaultTaskId { get; set; }

        public DefaultProjectMode DefaultProjectMode { get; set; }

        public Guid UserId { get; set; }

        #endregion [ ITpWatcherSettings Members ]
    }

    public static class RecordingModeExtension
    {
        /// <summary>
        /// Traced: when breaks are not separate entries, the result is Complex whatever the other
        /// flag says. Separate breaks with manual stop prevented give Orwell. Separate breaks with
        /// manual stop allowed give Simple.
        /// </summary>
        public static RecordingMode EvaluateRecordingMode(this ITpWatcherSettings settings )
        {
            // Complex is checked first, so PreventManualStopRecording has no effect unless breaks
            // are recorded as separate entries.
            if (!settings.RecordBreakTimeAsSeparateEntries)
            {
                return RecordingMode.Complex;
            }
            if (settings.PreventManualStopRecording)
            {
                return RecordingMode.Orwell;
            }
            return RecordingMode.Simple;
        }
    }
}
