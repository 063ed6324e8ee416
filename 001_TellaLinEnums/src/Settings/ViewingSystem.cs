/*
 * Undefined is -1, so System60 is the zero default and System100 is 1.
 */
namespace TellaLin.Enums.Settings {
    public enum ViewingSystem {
        Undefined = -1,
        System60,
        System100
    }
}
