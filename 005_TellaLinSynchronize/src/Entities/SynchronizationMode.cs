namespace TellaLin.Synchronize.Entities
{
    /// <summary>
    /// The four directions the assistant synchronizes in.
    /// </summary>
    public enum SynchronizationMode
    {
        DownloadTimeEntries,
        DownloadProjects,
        UploadTimeEntries,
        UploadProjects
    }
}
