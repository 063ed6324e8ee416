/*
 * Gives strongly typed access to the assistant's general texts: errors from the cloud service,
 * progress messages for a pull, and validation messages for the database connection, e-mail
 * address and access code.
 */
using System.Globalization;
using System.Resources;

namespace TellaLin.Synchronize.Resources
{
    /// <summary>
    /// The texts of the synchronization assistant.
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// The base name must match the full name of the embedded resource, otherwise every lookup
        /// throws MissingManifestResourceException.
        /// </summary>
        public static ResourceManager ResourceManager { get; } = new ResourceManager("TellaLin.Synchronize.Resources.Resource", typeof(Resource).Assembly);

        /// <summary>
        /// App.OnStartup sets this to the client's culture; while it is null, lookups use the
        /// thread's UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string Error_NoValidAccessCode => ResourceManager.GetString("Error_NoValidAccessCode", Culture);

        public static string Error_TooManyRequests => ResourceManager.GetString("Error_TooManyRequests", Culture);

        public static string Validation_NoDbConnectionSet => ResourceManager.GetString("Validation_NoDbConnectionSet", Culture);

        public static string Sync_EstablishConnection => ResourceManager.GetString("Sync_EstablishConnection", Culture);

        public static string Sync_PullTimeEntries => ResourceManager.GetString("Sync_PullTimeEntries", Culture);

        public static string Sync_PullProjects => ResourceManager.GetString("Sync_PullProjects", Culture);

        public static string Validation_Email_Mandatory => ResourceManager.GetString("Validation_Email_Mandatory", Culture);

        public static string Validation_Email_Valid => ResourceManager.GetString("Validation_Email_Valid", Culture);

        public static string Validation_AccessCode_Mandatory => ResourceManager.GetString("Validation_AccessCode_Mandatory", Culture);

        /// <summary>
        /// A key missing from an existing resource set returns null rather than throwing, so a
        /// renamed entry shows up as empty text.
        /// </summary>
        public static string Validation_AccessCode_6Letters => ResourceManager.GetString("Validation_AccessCode_6Letters", Culture);
    }
}
