/*
 * Exposes the client's common messages as static properties. Each property looks up its key
 * through one ResourceManager, created on first use, in the culture held in Culture. Only the
 * manager is kept. Every read calls GetString again, so setting Culture changes the text of every
 * later read.
 */
using System.Globalization;
using System.Resources;

namespace TellaLin.Wpf.Extensions.Resources
{
    /// <summary>
    /// The client's common messages, read from CoreStrings.resx in the culture set at start.
    /// </summary>
    public class CoreStrings
    {
        /// <summary>
        /// Starts out null and is filled by the first read of ResourceManager, so no manager is
        /// built until a message is needed.
        /// </summary>
        private static ResourceManager resourceManager;

        /// <summary>
        /// The base name must equal the namespace-qualified name of the resources embedded in this
        /// assembly. Otherwise the lookups fail when a message is read, not when the manager is
        /// built.
        /// </summary>
        public static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("TellaLin.Wpf.Extensions.Resources.CoreStrings", typeof(CoreStrings).Assembly));

        /// <summary>
        /// With Culture left null, ResourceManager.GetString uses the current thread's UI culture.
        /// Assign it before the first message is shown so all messages come in one language.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each key is a string literal equal to the property's name. The resource file must hold
        /// an entry with exactly that key, else GetString returns null.
        /// </summary>
        public static string Error_WebService => ResourceManager.GetString("Error_WebService", Culture);

        public static string GenericServiceCallError => ResourceManager.GetString("GenericServiceCallError", Culture);

        public static string NoDatabaseConnection => ResourceManager.GetString("NoDatabaseConnection", Culture);

        public static string NoRemoteConnection => ResourceManager.GetString("NoRemoteConnection", Culture);

        public static string UserProfileNotFound => ResourceManager.GetString("UserProfileNotFound", Culture);

        public static string IncorrectPassword => ResourceManager.GetString("IncorrectPassword", Culture);

        public static string IdentityProfileNotFound => ResourceManager.GetString("IdentityProfileNotFound", Culture);

        public static string PasswordRequired => ResourceManager.GetString("PasswordRequired", Culture);

        public static string OldDatabaseVersion => ResourceManager.GetString("OldDatabaseVersion", Culture);

        public static string TellaLinOutdated => ResourceManager.GetString("TellaLinOutdated", Culture);

        public static string NoLogonName => ResourceManager.GetString("NoLogonName", Culture);

        public static string InsufficientRightsToMigrateDatabase => ResourceManager.GetString("InsufficientRightsToMigrateDatabase", Culture);

        public static string NotInCoverage => ResourceManager.GetString("NotInCoverage", Culture);

        public static string InsufficientRights => ResourceManager.GetString("InsufficientRights", Culture);

        public static string NoUserLicenseLeft => ResourceManager.GetString("NoUserLicenseLeft", Culture);

        /// <summary>
        /// The trial licence and the full licence have separate expired messages. The caller picks
        /// the property; nothing in this class chooses between them.
        /// </summary>
        public static string TestLicenseExpired => ResourceManager.GetString("TestLicenseExpired", Culture);

        public static string LicenseExpired => ResourceManager.GetString("LicenseExpired", Culture);

        public static string MandatoryField => ResourceManager.GetString("MandatoryField", Culture);

        /// <summary>
        /// Like every other message here, this is read anew from the resources on each access, in
        /// whatever Culture holds at that moment.
        /// </summary>
        public static string FileNotFound => ResourceManager.GetString("FileNotFound", Culture);
    }
}
