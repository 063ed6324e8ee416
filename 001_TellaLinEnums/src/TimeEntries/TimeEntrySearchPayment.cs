/*
 * Payment filter for entry searches; the zero default searches all entries.
 */
namespace TellaLin.Enums.TimeEntries {
    public enum TimeEntrySearchPayment {
        SearchAllEntries,
        PaidEntries,
        NonPaidEntries
    }
}
