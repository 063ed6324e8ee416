/*
 * Serializable recording state; the zero default is Undefined, which is distinct from
 * NoActiveEntry.
 */
namespace TellaLin.Enums.TimeEntries {
    using System;

    [Serializable]
    public enum TimeEntryLoggingState {
        Undefined,

        NoActiveEntry,

        WorkTimeLogging,

        BreakTimeLogging
    }
}
