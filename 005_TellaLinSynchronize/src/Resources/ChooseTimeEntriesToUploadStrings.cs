/*
 * Gives strongly typed access to the texts of the time entry choice, each looked up by its key in
 * the embedded resources for the current Culture.
 */
using System.Globalization;
using System.Resources;

namespace TellaLin.Synchronize.Resources
{
    /// <summary>
    /// The texts of the choice of the time entries to upload.
    /// </summary>
    public class ChooseTimeEntriesToUploadStrings
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("TellaLin.Synchronize.Resources.ChooseTimeEntriesToUploadStrings", typeof(ChooseTimeEntriesToUploadStrings).Assembly);

        /// <summary>
        /// App.OnStartup sets this; while it is null, GetString uses the thread's current UI
        /// culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// The lookup runs on every read, so a later change of Culture takes effect immediately.
        /// </summary>
        public static string chkAllTimeEntries => ResourceManager.GetString("chkAllTimeEntries", Culture);

        public static string chkLastSynchronization => ResourceManager.GetString("chkLastSynchronization", Culture);

        public static string chkUserDefined => ResourceManager.GetString("chkUserDefined", Culture);

        public static string NoTimeEntriesFound => ResourceManager.GetString("NoTimeEntriesFound", Culture);
    }
}
