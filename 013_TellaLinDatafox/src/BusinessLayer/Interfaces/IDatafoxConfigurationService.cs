using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Database;

/// <summary>
/// The datafox configuration service interface namespace.
/// </summary>
namespace TellaLin.Datafox.BusinessLayer.Interfaces
{
  /// <summary>
  /// Loads and saves the datafox settings.
  /// </summary>
  public interface IDatafoxConfigurationService
  {
    /// <summary>
    /// Loads the datafox settings.
    /// </summary>
    /// <param name="connection">The connection.</param>
    IDatafoxSettings LoadDatafoxSettings(ITellaLinConnection connection);

    /// <summary>
    /// Saves the datafox settings.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="settings">The settings.</param>
    void SaveDatafoxSettings(ITellaLinConnection connection, IDatafoxSettings settings);
  }
}
