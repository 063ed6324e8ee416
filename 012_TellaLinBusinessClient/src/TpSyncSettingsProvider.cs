namespace TellaLin.Business.Client
{
  using PrilaVia.Utils;
  using PrilaVia.Utils.IoC;

  using TellaLin.Business.Client.Registry;
  using TellaLin.ClientInterfaces.SyncService;
  using TellaLin.UIDataModel.Settings;

  /// <summary>
  /// Provides the settings for the sync service of tellalin (not the client settings for user)
  /// </summary>
  public class TpSyncSettingsProvider : ClientServiceBase, ITpSyncSettingsProvider
  {
    /// <summary>
    /// Means that binding had been done
    /// </summary>
    private static bool isInitialized;

    /// <summary>
    /// Initializes <see cref="TpSyncSettingsProvider"/> as singleton to be used by dependency injection
    /// </summary>
    public static void InitBinding()
    {
      if (isInitialized)
      {
        return;
      }

      IoC.Kernel.Bind<ITpSyncSettingsProvider>()
          .To(typeof(TpSyncSettingsProvider)).InSingletonScope();

      isInitialized = true;
    }

    /// <summary>
    /// Loads the settings for data exchange
    /// </summary>
    /// <returns>
    /// The new RegSyncSettings.
    /// </returns>
    public IRegSyncSettings LoadSyncSettings()
    {
      // Each call builds a new instance that reads the current stored values; nothing is cached
      // here.
      return new RegSyncSettings();
    }

    /// <summary>
    /// Stores the actual settings
    /// </summary>
    /// <param name="settings">
    /// The settings.
    /// </param>
    public void SaveSyncSettings(IRegSyncSettings settings)
    {
      // The incoming settings are copied into the concrete registry type, because only
      // RegSyncSettings can Save; any IRegSyncSettings implementation is therefore accepted.
      RegSyncSettings storeableSettings = settings.Clone<RegSyncSettings, IRegSyncSettings>();

      storeableSettings.Save();
    }
  }
}
