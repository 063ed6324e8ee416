/*
 * Three parts of a day; the zero default is Morning.
 */
namespace TellaLin.Enums.TimeEntries {
    public enum TimeOfDay {
        Morning,
        Midday,
        Evening
    }
}
