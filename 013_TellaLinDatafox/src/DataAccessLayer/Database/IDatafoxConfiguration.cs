using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// IDatafoxConfiguration
    /// </summary>
    public interface IDatafoxConfiguration {
        /// <summary>
        /// Loads the Datafox settings.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>instance of IDatafoxSettings</returns>
        IDatafoxSettings LoadDatafoxSettings(ITellaLinConnection connection);

        /// <summary>
        /// Saves the Datafox settings.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="settings">The settings.</param>        
        void SaveDatafoxSettings(ITellaLinConnection connection, IDatafoxSettings settings);
    }
}
