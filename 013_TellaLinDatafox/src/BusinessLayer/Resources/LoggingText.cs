using PrilaVia.Utils;

namespace TellaLin.Datafox.BusinessLayer.Resources
{
    /// <summary>
    /// Represents the logging text class.
    /// </summary>
    public sealed class LoggingText
    {
        /// <summary>
        /// Gets the text for a time record closed due to missing end record.
        /// </summary>
        public static string TimeEntryClosedDueToMissingEnd => "{{de:Abmeldung fehlt. Der Zeiteintrag wurde geschlossen.}{en:Check-out misses. The time entry has been closed.}}".Translate();

        /// <summary>
        /// Gets the text for a time record at the previous day closed due to missing end record.
        /// </summary>
        public static string TimeEntryOfPreviousDayClosedDueToMissingEnd => "{{de:Abmeldung am Vortag fehlt. Der Zeiteintrag wurde geschlossen.}{en:Check-out of previous day misses. The time entry has been closed.}}".Translate();

        /// <summary>
        /// Gets the text for no device found exceptions.       
        /// </summary>
        public static string NoDeviceFoundException => "{{de:Es sind keine Terminals hinterlegt. Die Geräte müssen zuerst im Menu Terminals eingetragen werden.}{en:There are no terminals to update. The devices must be entered in Menu terminals first.}}".Translate();

        /// <summary>
        /// Gets the text for a time record that was skipped due to missing start.
        /// </summary>
        public static string TimeEntrySkipedDueToMissingStart => "{{de:Abmeldung wurde ignoriert, da eine Anmeldung fehlt.}{en:Check-out ignored, because of missing check-in.}}".Translate();
    }
}
