/*
 * Outcome of a save; NotSaved is -1, and Ok is 0 and so is the default.
 */
namespace TellaLin.Enums.TimeEntries {
    public enum TimeEntrySaveResult {
        NotSaved = -1,
        Ok = 0,
        BreakEnforced = 1,
        EmptyBreakEntry = 2
    }
}
