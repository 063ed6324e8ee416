/*
 * Two ways leave is applied; the zero default is TakeAsOffset.
 */
namespace TellaLin.Enums.Users {
    public enum LeaveSettting {
        TakeAsOffset,
        TakeAsStatic
    }
}
