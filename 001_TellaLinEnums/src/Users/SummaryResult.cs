/*
 * Kinds of summary outcome; the zero default is Ok.
 */
namespace TellaLin.Enums.Users {
    public enum SummaryResult {
        Ok,
        Forecast,
        Backcast
    }
}
