using System.Globalization;
using System.Resources;

namespace TellaLin.Synchronize.Resources
{
    /// <summary>
    /// The texts of the entry of the recipient and sender of an upload.
    /// </summary>
    public class EnterUploadDataStrings
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("TellaLin.Synchronize.Resources.EnterUploadDataStrings", typeof(EnterUploadDataStrings).Assembly);

        public static CultureInfo Culture { get; set; }

        public static string Validation_EmailIsMandatory => ResourceManager.GetString("Validation_EmailIsMandatory", Culture);

        public static string Validation_SenderIsMandatory => ResourceManager.GetString("Validation_SenderIsMandatory", Culture);
    }
}
