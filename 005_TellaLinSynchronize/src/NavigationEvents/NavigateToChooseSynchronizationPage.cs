namespace TellaLin.Synchronize.NavigationEvents
{
    /// <summary>
    /// Opens the choice of the synchronization direction.
    /// </summary>
    public class NavigateToChooseSynchronizationPage
    {
    }
}
