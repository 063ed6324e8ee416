/*
 * How the default project is picked; the zero default is LastUsedProject.
 */
namespace TellaLin.Enums.Settings {
    public enum DefaultProjectMode {
        LastUsedProject,
        UserDefinedProject
    }
}
