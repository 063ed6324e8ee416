/*
 * Time ranges for entry searches. AllEntries is the zero default, and the values run from 0 up to
 * 11 for Today.
 */
namespace TellaLin.Enums.TimeEntries {
    public enum TimeEntrySearchTimeFrame {
        AllEntries,
        UserDefined,
        CurrentWeek,
        CurrentMonth,
        CurrentYear,
        PreviousWeek,
        PreviousMonth,
        PreviousYear,
        Last30Days,
        Last3Month,
        Last6Month,
        Today
    }
}
