namespace TellaLin.Interfaces.ConfigurationProvider
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Settings;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i configuration provider.
    /// </summary>
    public interface IConfigurationProvider : ITellaLinService
    {
        /// <summary>
        /// Load the automatic registration configuration
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="IAutoregistration"/>.
        /// </returns>
        IAutoregistration LoadAutoRegistration(ITellaLinConnection connection);

        /// <summary>
        /// Save the automatic registration configuration
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="autoregistration">
        /// The autoregistration.
        /// </param>
        void SaveAutoRegistration(ITellaLinConnection connection, IAutoregistration autoregistration);

        /// <summary>
        /// Load the datev export configuration
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="IDatevExport"/>.
        /// </returns>
        IDatevExport LoadDatevExportSettings(ITellaLinConnection connection);

        /// <summary>
        /// Save the datev export configuration
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="datevExport">
        /// The datev Export.
        /// </param>
        void SaveDatevExportSettings(ITellaLinConnection connection, IDatevExport datevExport);

        /// <summary>
        /// Load the internals for the calculation
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="ICalculationInternals"/>.
        /// </returns>
        ICalculationInternals LoadCalculationInternals(ITellaLinConnection connection);

        /// <summary>
        /// Save the internals for the calculation
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="internals">
        /// The internals.
        /// </param>
        void SaveCalculationInternals(ITellaLinConnection connection, ICalculationInternals internals);

        /// <summary>
        /// Load the user settings
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="IUserSettings"/>.
        /// </returns>
        IUserSettings LoadUserSettings(ITellaLinConnection connection);

        /// <summary>
        /// Save the user settings
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="settings">
        /// The settings.
        /// </param>
        void SaveUserSettings(ITellaLinConnection connection, IUserSettings settings);

        /// <summary>
        /// Loads the settings for tp watcher
        /// </summary>
        /// <param name="connection">
        /// database connection
        /// </param>
        /// <param name="userIds">
        /// List of userIds
        /// </param>
        /// <returns>
        /// List of updated settings
        /// </returns>
        List<ITpWatcherSettings> LoadTpWatcherSettings(ITellaLinConnection connection, List<Guid> userIds);

        /// <summary>
        /// Method to save the tp watcher settings
        /// </summary>
        /// <param name="connection">
        /// database connection
        /// </param>
        /// <param name="settings">
        /// The settings.
        /// </param>
        /// <returns>
        /// The saved settings
        /// </returns>
        ITpWatcherSettings SaveTpWatcherSettings(ITellaLinConnection connection, ITpWatcherSettings settings);

        /// <summary>
        /// Determine whether a specific tip is allowed to show.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="tipName">
        /// The tip name.
        /// </param>
        /// <returns>
        /// Returns true when a tip isn't marked as dismissed
        /// </returns>
        bool IsTipAllowedToShow(ITellaLinConnection connection, Guid userId, string tipName);

        /// <summary>
        /// Mark a specific tip as dismissed.
        /// </summary>
        /// <param name="connection">
        /// The database connection
        /// </param>
        /// <param name="userId">
        /// The user Id
        /// </param>
        /// <param name="tipName">
        /// The tip to mark as dismissed
        /// </param>
        void HideTip(ITellaLinConnection connection, Guid userId, string tipName);

        /// <summary>
        /// Returns the default tp watcher settings.
        /// </summary>
        /// <returns>
        /// Instance of <see cref="ITpWatcherSettings"/>
        /// </returns>
        ITpWatcherSettings DefaultTpWatcherSettings();
    }
}
