namespace TellaLin.Interfaces.SummaryService
{
	using System;

	using TellaLin.Dao;
	using TellaLin.Dao.Users;
	using TellaLin.Enums.Users;
	using TellaLin.Interfaces.Core;

	/// <summary>
	/// The summary service cache interface.
	/// </summary>
	public interface ISummaryServiceCache : ITellaLinService
	{
		/// <summary>
		/// Removes the cache items starting by a given date.
		/// </summary>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		/// <param name="includingTheCurrent">
		/// The including the current.
		/// </param>
		void RemoveForecastSumariesFromCache(Guid userId, int month, int year, bool includingTheCurrent);

		/// <summary>
		/// Removes the cache items ending by a given date.
		/// </summary>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		/// <param name="includingTheCurrent">
		/// The including the current.
		/// </param>
		void RemoveBackcastSumariesFromCache(Guid userId, int month, int year, bool includingTheCurrent);

		/// <summary>
		/// Clears all cache data.
		/// </summary>
		void ClearAllCacheData();

		/// <summary>
		/// The load summary.
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung
		/// </param>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		/// <returns>
		/// The <see cref="ISummary"/>.
		/// </returns>
		ISummary LoadSummary(ITellaLinConnection connection, Guid userId, int month, int year);

		/// <summary>
		/// The load yearly summary.
		/// </summary>
		/// <param name="connection">
		/// The connection.
		/// </param>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		/// <returns>
		/// The <see cref="IYearlySummary"/>.
		/// </returns>
		IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

		/// <summary>
		/// Saves the specified summary. If the finished flag is set the value of VacationAfterConsideringPreviousYear will be copied to AvailableVacation. This will delete the recommendation and also disable
		/// recalculation of this vacation period.
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung
		/// </param>
		/// <param name="current">
		/// the current summary
		/// </param>
		/// <returns>
		/// The result of the save process
		/// </returns>
		SummaryResult SaveSummary(ITellaLinConnection connection, ISummary current);

		/// <summary>
		/// The delete summary.
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung
		/// </param>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		void DeleteSummary(ITellaLinConnection connection, Guid userId, int month, int year);

		/// <summary>
		/// The calculate summary.
		/// </summary>
		/// <param name="connection">
		/// The connection.
		/// </param>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <param name="month">
		/// The month.
		/// </param>
		/// <param name="year">
		/// The year.
		/// </param>
		/// <returns>
		/// The <see cref="ISummary"/>.
		/// </returns>
		ISummary CalculateSummary(ITellaLinConnection connection, Guid userId, int month, int year);

		/// <summary>
		/// Checks whether the month is locked for summary modifications.
		/// </summary>
		/// <param name="connection">
		/// The connection.
		/// </param>
		/// <param name="userId">
		/// the user to check
		/// </param>
		/// <param name="month">
		/// the month to check
		/// </param>
		/// <param name="year">
		/// the year to check
		/// </param>
		/// <returns>
		/// <c>true</c> if it is locked; otherwise; otherwise <c>false</c>
		/// </returns>
		bool IsSummaryLocked(ITellaLinConnection connection, Guid userId, int month, int year);

		/// <summary>
		/// Deletes all backcast summaries of a user.
		/// </summary>
		/// <param name="connection">
		/// Datenbank Verbindung.
		/// </param>
		/// <param name="userId">
		/// The user id.
		/// </param>
		/// <returns>
		/// The date of the last locked summary.
		/// </returns>
		DateTime? DeleteBackcastSummaries(ITellaLinConnection connection, Guid userId);

		/// <summary>
		/// The update yearly summary in cache.
		/// </summary>
		/// <param name="updateSummary">
		/// The update summary.
		/// </param>
		/// <param name="startRange">
		/// The start range.
		/// </param>
		/// <param name="endRange">
		/// The end range.
		/// </param>
		void UpdateYearlySummaryInCache(IYearlySummary updateSummary, DateTime startRange, DateTime endRange);
	}
}
