/*
 * Project status; the zero default is Calculated.
 */
namespace TellaLin.Enums.Projects {
    public enum ProjectState {
        Calculated,
        Green,
        Yellow,
        Red
    }
}
