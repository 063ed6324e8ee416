/*
 * Declares three contracts for synchronisation: a request-reply contract to read profiles,
 * projects and time entries and to record the sync date; a duplex contract whose apply operations
 * run one way; and the callback those apply operations report to.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.Contracts
{
    /// <summary>
    /// The server side of 009's ITpSyncService: the operations Synchronize (005) uses.
    /// </summary>
    [ServiceContract]
    public interface ITpSyncService
    {
        [OperationContract]
        List<SyncUserProfileDto> GetUseableSyncUserProfiles(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        List<ProjectDto> SearchProjectsForSynchronisation(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// The fault is the return value. The entries, projects and common tasks come back as out
        /// parts. lastSyncTime is nullable, so a caller may send none.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault SearchTimeEntriesForSynchronisation(out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks, TpAuthentication authentication, DateTime? lastSyncTime);

        /// <summary>
        /// syncDate is nullable; the reply holds only a fault.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault UpdateLastSyncDate(DateTime? syncDate, TpAuthentication authentication);
    }

    /// <summary>
    /// The server side of 009's duplex ITpSyncAsyncService: the applying runs one way and reports to
    /// the caller's callback.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ITpSyncAsyncServiceCallback), SessionMode = SessionMode.Required)]
    public interface ITpSyncAsyncService
    {
        /// <summary>
        /// A one-way operation returns no reply and no fault to the caller, and must be void. Its
        /// outcome reaches the caller only through SyncFailed, SyncSucceeded or SyncProgress. A
        /// duplex callback like this needs a session, hence SessionMode.Required.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ApplyProjects(TpAuthentication authentication, List<ProjectDto> projects, List<TaskDto> commonTasks);

        [OperationContract(IsOneWay = true)]
        void ApplyTimeEntries(TpAuthentication authentication, List<TimeEntrySaveDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks);
    }

    /// <summary>
    /// The caller's side of ITpSyncAsyncService (009's ITpSyncAsyncServiceCallback).
    /// </summary>
    public interface ITpSyncAsyncServiceCallback
    {
        /// <summary>
        /// The actions are spelled out rather than derived from the names, so the callback messages
        /// keep the actions the caller's side expects. Changing them breaks that match.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncFailed")]
        void SyncFailed(TpFault fault);

        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncSucceeded")]
        void SyncSucceeded();

        /// <summary>
        /// The progress is an int percentage. Nothing in the contract bounds its range.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://tempuri.org/ITpSyncAsyncService/SyncProgress")]
        void SyncProgress(int percent);
    }
}
