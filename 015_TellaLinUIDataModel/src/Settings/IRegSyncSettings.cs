/*
 * Declares the last mail values used for download and upload.
 */
namespace TellaLin.UIDataModel.Settings
{
    public interface IRegSyncSettings
    {
        string LastUsedDownloadMail { get; set; }
        string LastUsedUploadMail { get; set; }
    }
}
