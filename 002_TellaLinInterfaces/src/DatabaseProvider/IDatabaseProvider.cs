namespace TellaLin.Interfaces.DatabaseProvider
{
	using System.Collections.Generic;

	using PrilaVia.Data.Repository;
	using PrilaVia.Model.PublicHolidays;

	using TellaLin.Dao;
	using TellaLin.Dao.Core;
	using TellaLin.Interfaces.Core;
	using TellaLin.Module.Infrastructure.DatabaseProvider;

	/// <summary>
	///  Connecting / disconnecting database.
	/// 
	///  Only initial load or in test cases they should be called
	///  As interface inheritance is not working in client service we explicit handover those methods here to the base product
	/// </summary>
	public interface IDatabaseProvider : ITellaLinService, TellaLin.Module.Infrastructure.DatabaseProvider.IDatabaseProvider
	{
        /// <summary>
        /// Verifies if the database is available
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        void IsDatabaseAvailable(ITellaLinConnection connection);

		/// <summary>
		/// Verifies if current database version is valid
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung
		/// </param>
		void IsDatabaseValid(ITellaLinConnection connection);

		/// <summary>
		/// Retrieves version of currently opened DB
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung
		/// </param>
		/// <returns>
		/// version of currently opened DB
		/// </returns>
		double GetDatabaseVersion(ITellaLinConnection connection);

        /// <summary>
        /// create connection
        /// </summary>
        /// <returns>
        /// the connection
        /// </returns>
        ITellaLinConnection CreateConnection();

        /// <summary>
        /// Initial creation of database
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        void CreateDatabase(ITellaLinConnection connection);

        /// <summary>
        /// Integration of the public holidays (country holidays)
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="holidayDefinitions">
        /// Lists of holidaydefinitions
        /// </param>
        void PreFillDatabase(ITellaLinConnection connection, List<ICountry> holidayDefinitions);

        /// <summary>
        /// Method to do fake transaction, known in ADO.NET as "distributed transaction". Dao has to remember queued commands, call the inner commands, and finally make a logical commit.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        void BeginLogicalTransaction(ITellaLinConnection connection);

        /// <summary>
        /// Method to do fake transaction, known in ADO.NET as "distributed transaction". Dao has to remember queued commands, call the inner commands, and finally make a logical commit.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        void CommitLogicalTransaction(ITellaLinConnection connection);

        /// <summary>
        /// Method to check if the database is correctly updated
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// Collection of informations about the integrity information
        /// </returns>
        List<IntegrityInfo> CheckDatabaseIntegrity(ITellaLinConnection connection);

        /// <summary>
        /// The get app version.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="IAppVersion"/>.
        /// </returns>
        IAppVersion GetAppVersion(ITellaLinConnection connection);
	}
}
