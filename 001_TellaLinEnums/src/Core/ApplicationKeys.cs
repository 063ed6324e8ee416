/*
 * Short string keys, one per application. ProductLineHelper matches them ignoring case and maps
 * all three PZE keys to TellaLinPro.
 */
namespace TellaLin.Enums.Core {
    public static class ApplicationKeys {
        public const string TELLALIN_PRO = "Tp";
        public const string TELLALIN_ONE = "One";
        public const string TELLALIN_TEN = "Ten";

        public const string PZE_TERMINAL = "PZE";

        public const string PZE_WATCHER = "WAT";

        public const string PZE_STUDIO = "STU";
    }
}
