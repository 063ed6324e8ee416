namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Settings of the logged-on user, loaded and saved by the configuration provider.
    /// </summary>
    public interface IUserSettings
    {
    }
}
