/*
 * None is -1, so Monthly is the zero default and Cumulative is 1.
 */
namespace TellaLin.Enums.Users {
    public enum OvertimeCutMode {
        None = -1,
        Monthly,
        Cumulative
    }
}
