/*
 * Time precision levels; the zero default is Undefined.
 */
namespace TellaLin.Enums.Settings {
    public enum TpPrecision {
        Undefined,
        Second,
        Minute,
        Quarter,
        UserDefined
    }
}
