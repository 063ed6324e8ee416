namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Opens the choice of the projects to upload.
    /// </summary>
    public class NavigateToChooseProjectsToUploadPage
    {
    }
}
