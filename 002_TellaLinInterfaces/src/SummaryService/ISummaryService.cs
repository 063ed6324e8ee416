namespace TellaLin.Interfaces.SummaryService
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.Users;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i summary service.
    /// </summary>
    public interface ISummaryService : ITellaLinService
    {
        /// <summary>
        /// Loads the daily summary of a single user 
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// the unique id of the user
        /// </param>
        /// <param name="date">
        /// the specific day
        /// </param>
        /// <returns>
        /// the calculated summary of a specific day
        /// </returns>
        IDailyBasedSummary LoadDailySummary(ITellaLinConnection connection, Guid userId, DateTime date);

        /// <summary>
        /// Loads the daily summary over a specific summary
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="summary">
        /// the summary context
        /// </param>
        /// <param name="preTotalOvertime">
        /// the total overtime of all previous summaries
        /// </param>
        /// <param name="date">
        /// a certain date
        /// </param>
        /// <returns>
        /// the detailed daily summary of the given day
        /// </returns>
        IDailyBasedSummary LoadSummarizedDailySummary(ITellaLinConnection connection, ISummary summary, double preTotalOvertime, DateTime date);

        /// <summary>
        /// The load daily summary.
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="fromDate">
        /// The from date.
        /// </param>
        /// <param name="toDate">
        /// The to date.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IDailyBasedSummary> LoadDailySummary(ITellaLinConnection connection, Guid userId, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// The create empty summary
        /// </summary>
        /// <param name="connection">
        /// The database connection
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
        /// The empty <see cref="ISummary"/>.
        /// </returns>
        ISummary CreateSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// The load summary.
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
        ISummary LoadSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// Calculate summary for a given user, month and year.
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
        /// method to calculate the monthly summary
        /// </summary>
        /// <param name="connection">
        /// The database connection
        /// </param>
        /// <param name="userId">
        /// the id of the user
        /// </param>
        /// <param name="month">
        /// the month
        /// </param>
        /// <param name="year">
        /// the year
        /// </param>
        /// <returns>the summary</returns>
        ISummary CalculateMonthlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// method to calculate a year summary
        /// </summary>
        /// <param name="connection">
        /// The database connection
        /// </param>
        /// <param name="userId">
        /// the id of the user
        /// </param>
        /// <param name="month">
        /// the month
        /// </param>
        /// <param name="year">
        /// the year
        /// </param>
        /// <returns>the yearly summary</returns>
        IYearlySummary CalculateYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// Saves the specified summary. If the finished flag is set,
        /// the value of VacationAfterConsideringPreviousYear will be copied to AvailableVacationHours. This will delete the recommendation and also disable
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
        /// The get country information.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="currentDate">
        /// The current date.
        /// </param>
        /// <param name="country">
        /// The country.
        /// </param>
        /// <param name="district">
        /// The district.
        /// </param>
        void GetCountryInformation(ITellaLinConnection connection, Guid userId, DateTime currentDate, out Guid country, out Guid district);

        /// <summary>
        /// Method to delete all forecast summaries of a user
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// User to delete summaries
        /// </param>
        /// <returns>
        /// The Date of the last locked summary or null
        /// </returns>
        DateTime? DeleteForecastSummaries(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Method to delete all backcast summaries of a user
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <returns>
        /// The date of the last locked summary
        /// </returns>
        DateTime? DeleteBackcastSummaries(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// The get summary locking.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="lockedUpTo">
        /// The locked up to.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<DateTime> GetSummaryLocking(ITellaLinConnection connection, Guid userId, out DateTime? lockedUpTo);

        /// <summary>
        /// Retrieves the locked up to month for a list of users
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userIds">
        /// an enumerable of userids
        /// </param>
        /// <returns>
        /// Method to load the all summary locks from a list of users
        /// </returns>
        List<Tuple<Guid, DateTime?>> GetSummaryLocks(ITellaLinConnection connection, IEnumerable<Guid> userIds);

        /// <summary>
        /// The set summary locking.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="lockUpTo">
        /// The lock up to.
        /// </param>
        void SetSummaryLocking(ITellaLinConnection connection, Guid userId, DateTime lockUpTo);

        /// <summary>
        /// Checks whether the month is locked for summary modifications.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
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
        /// Method to search summaries
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="searchCriteria">
        /// search criteria like users
        /// </param>
        /// <returns>
        /// found collection of summaries
        /// </returns>
        List<ISummary> SearchSummaries(ITellaLinConnection connection, ISummarySearch searchCriteria);

        /// <summary>
        /// This method will recalculate all unlocked summaries of each user
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="users">
        /// optional enumerable of users to update; if empty, all will be updated instead.
        /// </param>
        /// <param name="forceUnlock">
        /// Un- / Locks automatically if needed
        /// </param>
        void ReCalculateAllSummaries(ITellaLinConnection connection, IEnumerable<Guid> users = null, bool forceUnlock = false);

        /// <summary>
        /// Method to load a year summary
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// user to search for
        /// </param>
        /// <param name="month">
        /// month
        /// </param>
        /// <param name="year">
        /// year
        /// </param>
        /// <returns>
        /// the yearly summary
        /// </returns>
        IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// method to load each month which is fully calculated that year
        /// </summary>
        /// <param name="connection">
        /// technical connection to system
        /// </param>
        /// <param name="userId">
        /// the user to load
        /// </param>
        /// <param name="year">
        /// the year to load
        /// </param>
        /// <returns>
        /// the yearly summary
        /// </returns>
        IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int year);

        /// <summary>
        /// method to load every available yearly summary
        /// </summary>
        /// <param name="connection">
        /// technical connection to system
        /// </param>
        /// <param name="userId">
        /// the user to load
        /// </param>
        /// <returns>
        /// the all yearly summaries
        /// </returns>
        List<IYearlySummary> LoadAllYearlySummaries(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// will calculate the summary of a user
        /// </summary>
        /// <param name="connection">
        /// technical connection to system
        /// </param>
        /// <param name="userId">
        /// the user to calc
        /// </param>
        void ReCalculateYearlySummary(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Method to save the yearly summary of a single user and implicitly updates the user's details table
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="yearlySummary">
        /// the yearly summary
        /// </param>
        /// <returns>
        /// the saved yearly summary
        /// </returns>
        IYearlySummary SaveYearlySummaryOrUpdateUserDetails(ITellaLinConnection connection, IYearlySummary yearlySummary);
    }
}
