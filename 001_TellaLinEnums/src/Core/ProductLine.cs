/*
 * Product lines that ProductLineHelper converts to and from application keys; Undefined maps to an
 * empty key or an empty key list.
 */
namespace TellaLin.Enums.Core {
    public enum ProductLine {
        Undefined,
        TellaLinPro,
        TellaLinOne,
        TellaLinTen,
    }
}
