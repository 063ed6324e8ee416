/*
 * Shares names with TimeEntrySearchTimeFrame but not numbers: CurrentMonth is 2 here and 3 there.
 */
namespace TellaLin.Enums.Users {
    public enum TimeFrameFiltering {
        AllEntries,
        UserDefined,
        CurrentMonth,
        CurrentYear,
        PreviousMonth,
        PreviousYear,
        Last3Month,
        Last6Month
    }
}
