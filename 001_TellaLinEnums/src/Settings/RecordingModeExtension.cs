/*
 * Turns a RecordingMode into behavior switches. Orwell turns every switch on. Simple records
 * breaks as separate entries, and Complex turns no switch on. In both Simple and Complex,
 * automatic logging is left to the user's choice.
 */
namespace TellaLin.Enums.Settings {
    public static class RecordingModeExtension {
        public static bool RecordBreakTimeAsSeparateEntries(this RecordingMode mode) {
            if (mode == RecordingMode.Simple || mode == RecordingMode.Orwell) {
                return true;
            }

            return false;
        }

        public static bool PreventManualStopRecording(this RecordingMode mode) {
            if (mode == RecordingMode.Orwell) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Orwell forces true whatever userDecision says; every other mode passes the user's choice
        /// through unchanged.
        /// </summary>
        public static bool AutomaticStartEndLogging(this RecordingMode mode, bool userDecision) {
            if (mode == RecordingMode.Orwell) {
                return true;
            }

            return userDecision;
        }
    }
}
