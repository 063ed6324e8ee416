/*
 * Chooses between two kinds of delete; the zero default is Physical.
 */
namespace TellaLin.Enums.Core {
    public enum DeleteMode {
        Physical,
        Logical
    }
}
