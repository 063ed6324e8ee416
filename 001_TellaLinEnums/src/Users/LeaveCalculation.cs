/*
 * Unit used for leave accounting; the zero default is Days.
 */
namespace TellaLin.Enums.Users {
    public enum LeaveCalculation {
        Days,
        Hours
    }
}
