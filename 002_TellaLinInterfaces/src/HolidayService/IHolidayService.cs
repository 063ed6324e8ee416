namespace TellaLin.Interfaces.HolidayService
{
    using System;
    using System.Collections.Generic;

    using PrilaVia.Model.PublicHolidays;

    using TellaLin.Dao;
    using TellaLin.Dao.TimeEntries;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i holiday service.
    /// </summary>
    public interface IHolidayService : ITellaLinService
    {
        /// <summary>
        /// Method to load all public holidays
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The list of countries with their holiday definitions.
        /// </returns>
        List<ICountry> GetHolidayDefinitionsFromDb(ITellaLinConnection connection);

        /// <summary>
        /// Method to save all public holidays in database
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="countryVOCollection">
        /// Lists of holidaydefinitions
        /// </param>
        void SetHolidayDefinitionsToDb(ITellaLinConnection connection, List<ICountry> countryVOCollection);

        /// <summary>
        /// Search bank holiday time entries
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="search">
        /// The search.
        /// </param>
        /// <returns>
        /// The found time entries.
        /// </returns>
        List<ITimeEntry> SearchHolidays(ITellaLinConnection connection, IHolidaySearch search);

        /// <summary>
        /// Determines whether the  specified user is holiday at the specified date.
        /// </summary>
        /// <param name="connection">
        /// The database connection
        /// </param>
        /// <param name="userId">
        /// The user id
        /// </param>
        /// <param name="date">
        /// The date
        /// </param>
        /// <param name="isHalfday">
        /// Returns <c>true</c> if only half day
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        bool IsBankHoliday(ITellaLinConnection connection, Guid userId, DateTime date, out bool isHalfday);

        /// <summary>
        /// Gets a list of banking holidays 
        /// </summary>
        /// <param name="connection">
        /// The database connection
        /// </param>
        /// <param name="userId">
        /// The user is.
        /// </param>
        /// <param name="startDate">
        /// The start Date.
        /// </param>
        /// <param name="endDate">
        /// The end Date.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<ITimeEntry> GetBankHolidays(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Method to return all countries
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<ICountry> GetCountryCollection(ITellaLinConnection connection);

        /// <summary>
        /// Method to get all districts of a countries
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="countryId">
        /// The country unique id
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IDistrict> GetDistrictCollection(ITellaLinConnection connection, Guid countryId);

        /// <summary>
        /// Method to load a district
        /// </summary>
        /// <param name="connection">
        /// database connection
        /// </param>
        /// <param name="districtId">
        /// guid of the district to search
        /// </param>
        /// <returns>
        /// The <see cref="IDistrict"/>.
        /// </returns>
        IDistrict LoadDistrict(ITellaLinConnection connection, Guid districtId);

        /// <summary>
        /// Method to load a country
        /// </summary>
        /// <param name="connection">
        /// database connection
        /// </param>
        /// <param name="countryId">
        /// guid of the country to search
        /// </param>
        /// <returns>
        /// The <see cref="ICountry"/>.
        /// </returns>
        ICountry LoadCountry(ITellaLinConnection connection, Guid countryId);
    }
}
