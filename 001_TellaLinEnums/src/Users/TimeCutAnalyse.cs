/*
 * Result of a cut analysis; the zero default is NoCut.
 */
namespace TellaLin.Enums.Users {
    public enum TimeCutAnalyse {
        NoCut,
        Foreseeable,
        Cutted
    }
}
