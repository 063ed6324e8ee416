using System;
using System.Collections.Generic;

using TellaLin.Dao;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Interfaces.Core;


namespace TellaLin.Interfaces.TimeEntryService
{


    /// <summary>Functional interface to interact with the time entry functionality.</summary>
    /// <exception cref="TellaLinException">It can be assumed, that all functions can throw a <see cref="TellaLinException" /> in case a technical error occurs.</exception>
    public interface ITimeEntryService : ITellaLinService
    {


        /// <summary>Recalculates a complete time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntry">The time entry.</param>
        /// <returns>Returns the recalculated entry.</returns>
        ITimeEntry RecalcCompleteTimeentry(ITellaLinConnection connection, ITimeEntry timeEntry);



        /// <summary>Saves the specified time item with default the summary calculation.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntry">The time entry to save.</param>
        /// <param name="result">Returns the result of the save process.</param>
        /// <returns>Returns the saved entry.</returns>
        List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, out TimeEntrySaveResult result);



        /// <summary>Saves the specified time item with overwriting the default setting for the summary calculation.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntry">The time entry to save.</param>
        /// <param name="calculateSummary">if set to <c>true</c>, the service calculates the summary.</param>
        /// <param name="result">Returns the result of the save process.</param>
        /// <returns>Returns the saved entry.</returns>
        List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, bool calculateSummary, out TimeEntrySaveResult result);



        /// <summary>Saves the specified time entry as a time entry series.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="entry">The entry to save.</param>
        /// <param name="result">Returns the result of the save process.</param>
        /// <returns>Returns the saved entries.</returns>
        List<ITimeEntry> SaveTimeEntrySeries(ITellaLinConnection connection, ITimeEntrySeries entry, out TimeEntrySaveResult result);


        /// <summary>Saves copies of the time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="entry">The entry.</param>
        /// <param name="result">Returns the result of the copy process.</param>
        /// <returns>Returns the saved entries.</returns>
        List<ITimeEntry> SaveTimeEntryCopies(ITellaLinConnection connection, ITimeEntry entry, out TimeEntrySaveResult result);



        /// <summary>Creates a new time entry with a given date.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The related user Id.</param>
        /// <param name="date">The date.</param>
        /// <returns>Returns the time entry object.</returns>
        ITimeEntry CreateNewTimeEntryWithGivenDate(ITellaLinConnection connection, Guid userId, DateTime date);


        /// <summary>Creates a preset TimeEntry object.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The related user Id.</param>
        /// <param name="baseDate">The date.</param>
        /// <returns>Returns the time entry object.</returns>
        ITimeEntry CreateNewTimeEntry(ITellaLinConnection connection, Guid userId, DateTime baseDate);


        /// <summary>Loads a time entry from the database.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryId">The time entry to load.</param>
        /// <returns>Returns the time entry object.</returns>
        ITimeEntry LoadTimeEntry(ITellaLinConnection connection, Guid timeEntryId);


        /// <summary>Loads a list of time entries from the database.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entries to load.</param>
        /// <returns>Returns the time entry objects.</returns>
        List<ITimeEntry> LoadTimeEntries(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds);



        /// <summary>Deletes a time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryId">The id of time entry to delete.</param>
        void DeleteTimeEntry(ITellaLinConnection connection, Guid timeEntryId);



        /// <summary>Searches for some time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="filterCriteria">The filter for searching TimeEntries.</param>
        /// <returns>Returns the found time entries.</returns>
        List<ITimeEntry> SearchTimeEntries(ITellaLinConnection connection, ITimeEntryFilter filterCriteria);


        /// <summary>Gets the time entry range.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="filterCriteria">The filter for the search.</param>
        /// <returns>Time Entry range projection of the given filter.</returns>
        List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, ITimeEntryFilter filterCriteria);


        /// <summary>Deletes more than one time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="identityId">The identity id.</param>
        /// <param name="items">The time entries to delete.</param>
        void DeleteTimeEntries(ITellaLinConnection connection, Guid identityId, List<Guid> items);



        /// <summary>Validates a time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryToValidate">The time entry to validate.</param>
        /// <param name="entrySeries">if set to <c>true</c> [entry series].</param>
        void ValidateTimeEntry(ITellaLinConnection connection, ITimeEntryEssentials timeEntryToValidate, bool entrySeries);

        /// <summary>Check whether the Timeentry overlaps any existing entries for specific user</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="entryToCheckOverlapping">The time entry which should be checked for possibly overlapping with existing ones</param>
        /// <returns>true if the entryToCheck overlaps already existing time entries, false otherwise</returns>
        bool CheckTimeEntryOverlapping(ITellaLinConnection connection, ITimeEntry entryToCheckOverlapping);



        /// <summary>Gets the time entry range of selected Users.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userIds">The userIds to find the time entries for.</param>
        /// <returns>Time Entry range projection over the users' time entries.</returns>
        List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, System.Collections.Generic.List<Guid> userIds);


        /// <summary>Marks time entries</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entry ids.</param>
        /// <param name="mark">The mark to set.</param>
        void MarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs mark);



        /// <summary>Unmarks time entries</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entry ids.</param>
        /// <param name="unmark">The Mark to unset</param>
        void UnmarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs unmark);



        /// <summary>Assigns an customer to a list of given time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entry ids to change the customer.</param>
        /// <param name="customerId">Id of the customer.</param>
        void AssignTimeEntriesToCustomer(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid customerId);


        /// <summary>Assigns the project to given time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entry ids to change the project.</param>
        /// <param name="projectId">The project id to save assign to.</param>
        /// <param name="taskId">The task id to save assign to.</param>
        void AssignTimeEntriesProject(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid projectId, Guid taskId);


        /// <summary>Copies the entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="entriesToCopy">The entries to copy.</param>
        /// <param name="baseDate">The base date.</param>
        void CopyEntries(ITellaLinConnection connection, Guid userId, List<ITimeEntry> entriesToCopy, DateTime baseDate);


        /// <summary>Gets the first logon time per user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntryIds">The time entries to browse for first and last logon.</param>
        /// <returns>Time Entry range projection per user.</returns>
        List<ITimeEntryRangeProjection> GetFirstLogonTimePerUser(ITellaLinConnection connection, List<System.Guid> timeEntryIds);



        /// <summary>Creates a break time entry for a regular time entry.</summary>
        /// <param name="nearestEntry">The nearest time entry.</param>
        /// <param name="timeEntry">The time entry.</param>
        /// <returns>Break timeentry.</returns>
        ITimeEntry CreateBreakTimeDummy(ITimeEntry nearestEntry, ITimeEntry timeEntry);



        /// <summary>Gets the next free workday.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <param name="baseDate">The base date.</param>
        /// <param name="workday">The workday for the base date.</param>
        /// <returns>Returns a datetime object evaluating the date of the next free day.</returns>
        DateTime GetNextFreeWorkday(ITellaLinConnection connection, Guid userId, DateTime baseDate, out IWorkday workday);


        /// <summary>Check whether the times in timeentries comply to break time rules</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <param name="startDate">Starting date of the OPEN time entry series</param>
        /// <param name="endDate">Ending date of the OPEN time entry series</param>
        /// <returns>true if the interval is valid. false otherwise</returns>
        bool EnforceBreakTime(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate);


        /// <summary>Set the logon and logoff entry to a given time on current date</summary>
        /// <param name="tellaLinConnection">Connection to the data layer.</param>
        /// <param name="entry">Time Entry to be changed</param>
        /// <param name="logonTime">Logon Time of the day</param>
        /// <param name="logoffTime">Logoff Time of the day</param>
        /// <returns>Adjusted time entry</returns>
        ITimeEntry AdjustLogonLogoffWithDayTimeInformation(ITellaLinConnection tellaLinConnection, ITimeEntry entry, TimeOfDay logonTime, TimeOfDay logoffTime);


        /// <summary>Enhances the given rows for import by Projects and Tasks.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">Id of the user.</param>
        /// <param name="importMode">The import mode.</param>
        /// <param name="rows">Rows to enhance.</param>
        void EnhanceImportWithProjectsAndTasks(ITellaLinConnection connection, Guid userId, ImportMode importMode, List<ImportRow> rows);


        /// <summary>Applies the imported time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">Id of the user.</param>
        /// <param name="rows">Rows to apply.</param>
        void ApplyImportedTimeEntries(ITellaLinConnection connection, Guid userId, List<ImportRow> rows);
    }
}
