/*
 * How leave counts toward pay; the zero default is AsWorkTime.
 */
namespace TellaLin.Enums.Settings {
    public enum LeavePayout {
        AsWorkTime,
        AsAveragePayout
    }
}
