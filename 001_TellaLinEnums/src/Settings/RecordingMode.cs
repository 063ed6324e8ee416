/*
 * Recording modes; RecordingModeExtension derives break, stop and start-logging behavior from each
 * mode.
 */
namespace TellaLin.Enums.Settings {
    public enum RecordingMode {
        Complex,
        Simple,
        Orwell
    }
}
