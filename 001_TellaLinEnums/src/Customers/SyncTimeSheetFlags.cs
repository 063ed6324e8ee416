/*
 * Sync choices with power-of-two values; Undefined is 0, apart from None at 1.
 */
namespace TellaLin.Enums.Customers {
    public enum SyncTimeSheetFlags {
        Undefined = 0,
        None = 1,
        SyncToSender = 2,
        SyncToReceiver = 4,
        Import = 8
    }
}
