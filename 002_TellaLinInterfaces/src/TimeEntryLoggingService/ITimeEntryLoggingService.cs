using System;
using System.Collections.Generic;

using TellaLin.Dao;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.TimeEntries;
using TellaLin.Interfaces.Core;


namespace TellaLin.Interfaces.TimeEntryLoggingService
{


    /// <summary>Functional interface to interact with the live logging functionality.</summary>
    /// <exception cref="TellaLinException">It can be assumed, that all functions can throw a <see cref="TellaLinException" /> in case a technical error occurs.</exception>
    public interface ITimeEntryLoggingService : ITellaLinService
    {
        /// <summary>Gets the users logging state.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <returns>The current time entry logging state.</returns>
        TimeEntryLoggingState GetUserLoggingState(ITellaLinConnection connection, Guid userId);

        /// <summary>Starts the work time logging for the user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="taskId">The task id.</param>
        /// <param name="customerId">The customer id.</param>
        /// <param name="description">The description.</param>
        /// <param name="startTime">When the work started (a terminal's badge time); null is now.</param>
        void StartWorkTimeLogging(ITellaLinConnection connection, Guid userId, Guid projectId, Guid taskId, Guid customerId, string description, DateTime? startTime = null);

        /// <summary>Starts the break time logging for the user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        void StartBreakTimeLogging(ITellaLinConnection connection, Guid userId);

        /// <summary>Commits the current work logging.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        void CommitLogging(ITellaLinConnection connection, Guid userId);
        
        /// <summary>Ends the current work logging and creates a completed time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <param name="committedWorkTime">The committed work time.</param>
        /// <param name="endTime">When the work ended (a terminal's badge time); null is now.</param>
        void EndLogging(ITellaLinConnection connection, Guid userId, out TimeSpan? committedWorkTime, DateTime? endTime = null);

        /// <summary>Cancels the current work logging.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        void CancelLogging(ITellaLinConnection connection, Guid userId);


        /// <summary>Loads an active time entry of the specified user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The users Id</param>
        /// <returns>The current time entry.</returns>
        IActiveTimeEntry LoadActiveTimeEntry(ITellaLinConnection connection, Guid userId);


        /// <summary>Saves the specified active time entry.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="timeEntry">The time entry.</param>
        /// <returns>Returns the saved entry.</returns>
        IActiveTimeEntry SaveActiveTimeEntry(ITellaLinConnection connection, IActiveTimeEntry timeEntry);



        /// <summary>Locks the current session.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The user Id</param>
        /// <param name="lockTime">The local time to put in the lock time stamp</param>
        void LockSesssion(ITellaLinConnection connection, Guid userId, DateTime? lockTime = null);


        /// <summary>Unlocks the current session.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The user Id</param>
        /// <param name="unlockTime">The local time to put in the unlock time stamp</param>
        /// <returns>Returns the updated time entry.</returns>
        IActiveTimeEntry UnlockSession(ITellaLinConnection connection, Guid userId, DateTime? unlockTime = null);
        
        /// <summary>Searches for some active time entries.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="filterCriteria">The filter for searching active time entries.</param>
        /// <returns>Returns the found time entries.</returns>
        List<IActiveTimeEntry> SearchActiveTimeEntries(ITellaLinConnection connection, IActiveTimeEntryFilter filterCriteria);
    }
}
