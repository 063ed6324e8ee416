namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Opens the choice of the time entries to upload.
    /// </summary>
    public class NavigateToChooseTimeEntriesToUploadPage
    {
    }
}
