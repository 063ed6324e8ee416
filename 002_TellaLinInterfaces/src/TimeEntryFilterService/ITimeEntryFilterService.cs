namespace TellaLin.Interfaces.TimeEntryFilterService
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.TimeEntries;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i time entry filter service.
    /// </summary>
    public interface ITimeEntryFilterService: ITellaLinService
    {
		/// <summary>
		/// Writes the specified time entry filter.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="timeEntryFilter">
		/// The time entry filter. 
		/// </param>
		/// <returns>
		/// The server evaluated time entry filter
		/// </returns>
		ITimeEntryFilter SaveTimeEntryFilter(ITellaLinConnection connection, ITimeEntryFilter timeEntryFilter);

		/// <summary>
		/// Reads the specified time entry search id.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="timeEntrySearchId">
		/// The time entry search id. 
		/// </param>
		/// <returns>
		/// The loaded time entry filter
		/// </returns>
		ITimeEntryFilter LoadTimeEntryFilter(ITellaLinConnection connection, Guid timeEntrySearchId);

		/// <summary>
		/// Searches the time entry filters.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="searchFilterCriteria">
		/// The search filter criteria. 
		/// </param>
		/// <returns>
		/// The results.
		/// </returns>
		List<ITimeEntryFilter> SearchTimeEntryFilters(ITellaLinConnection connection, ITimeEntryFilterSearch searchFilterCriteria);

		/// <summary>
		/// Deletes the time entry filter.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="filterId">
		/// The filter id. 
		/// </param>
		void DeleteTimeEntryFilter(ITellaLinConnection connection, Guid filterId);

		/// <summary>
		/// Updates the time entry filter. Special case: keep all magic columns, yet update owner. This kind of hacky feature is needed during sync.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="filter">
		/// The filter. 
		/// </param>
		/// <returns>
		/// The updated time entry filter.
		/// </returns>
		ITimeEntryFilter UpdateTimeEntryFilter(ITellaLinConnection connection, ITimeEntryFilter filter);

		/// <summary>
		/// Batches the update of the time entries.
		/// </summary>
		/// <param name="connection">
		/// The connection. 
		/// </param>
		/// <param name="toUpdate">
		/// The to update. 
		/// </param>
		/// <param name="toDelete">
		/// The to delete. 
		/// </param>
		void BatchFilterUpdate(ITellaLinConnection connection, List<ITimeEntryFilter> toUpdate, List<Guid> toDelete);
	}
}
