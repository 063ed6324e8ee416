/*
 * Visibility with three values; the zero default is Undefined, not Private.
 */
namespace TellaLin.Enums.Core {
    public enum Confidentiality {
        Undefined,
        Private,
        Public
    }
}
