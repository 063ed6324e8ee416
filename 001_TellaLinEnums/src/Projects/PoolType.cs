/*
 * Pool sharing kind; the zero default is Undefined.
 */
namespace TellaLin.Enums.Projects {
    public enum PoolType {
        Undefined,
        Shared,
        Private
    }
}
