/*
 * Four rounding choices; the zero default is NotRounded.
 */
namespace TellaLin.Enums.Core {
    public enum Rounding {
        NotRounded,
        Rounded,
        RoundUp,
        RoundDown
    }
}
