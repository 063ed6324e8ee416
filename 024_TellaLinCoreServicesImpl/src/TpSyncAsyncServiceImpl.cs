/*
 * Each public operation hands its work to Apply, which checks the right through Execute, gives the
 * work a progress delegate and then calls exactly one of the callback's success or failure
 * methods. The incoming DTO lists are mapped to stubs before the business sync service sees them,
 * and a null list arrives there as an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Contracts;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// Takes the projects and time entries that Synchronize (005) pulled from the cloud into the
    /// database for the caller's identity (see the business SyncService), reporting the progress in
    /// percent and then the success or the fault to the caller's callback.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class TpSyncAsyncServiceImpl : ServiceImplBase, ITpSyncAsyncService
    {
        public void ApplyProjects(TpAuthentication authentication, List<ProjectDto> projects, List<TaskDto> commonTasks)
        {
            Apply(authentication, CorePermissions.CAN_DOWNLOAD_PROJECTS, (connection, progress) =>
            {
                Dictionary<Guid, Guid> projectIdLookup;
                Dictionary<Guid, Guid> taskIdLookup;
                Factory.SyncService.ApplyProjects(connection, IdentityId, ToProjects(projects), ToTasks(commonTasks), out projectIdLookup, out taskIdLookup, progress);
            });
        }

        public void ApplyTimeEntries(TpAuthentication authentication, List<TimeEntrySaveDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks)
        {
            Apply(authentication, CorePermissions.CAN_DOWNLOAD_TIMEENTRIES, (connection, progress) =>
            {
                // The Select is lazy, so each entry is mapped only when the sync service
                // enumerates the sequence.
                var entries = timeEntries.Select(e => (ITimeEntry)Mapper.Map<TimeEntrySaveDto, TimeEntryStub>(e));
                Factory.SyncService.ApplyTimeEntries(connection, IdentityId, entries, ToProjects(projects), ToTasks(commonTasks), progress);
            });
        }

        /// <summary>
        /// The caller's callback of this session.
        /// </summary>
        protected virtual ITpSyncAsyncServiceCallback Callback
        {
            // It reads the channel from the current WCF operation context, so it is only available
            // while a service call is being handled.
            get { return OperationContext.Current.GetCallbackChannel<ITpSyncAsyncServiceCallback>(); }
        }

        private void Apply(TpAuthentication authentication, string right, Action<ITellaLinConnection, Action<int, int>> work)
        {
            // The channel is fetched once, so progress, success and failure all go to the same
            // callback.
            var callback = Callback;
            // Progress is turned into a whole percentage with integer division: 3 of 8 done gives
            // 37. When the total is 0 it reports 100, which also avoids dividing by zero.
            var fault = Execute(authentication, right, connection => work(connection, (done, total) => callback.SyncProgress(total == 0 ? 100 : done * 100 / total)));
            if (fault == null)
            {
                callback.SyncSucceeded();
            }
            else
            {
                callback.SyncFailed(fault);
            }
        }

        private static List<IProject> ToProjects(IEnumerable<ProjectDto> projects)
        {
            // A null list becomes an empty one, so the sync service always receives a list.
            return (projects ?? new List<ProjectDto>()).Select(p => (IProject)Mapper.Map<ProjectDto, ProjectStub>(p)).ToList();
        }

        private static List<ITask> ToTasks(IEnumerable<TaskDto> tasks)
        {
            return (tasks ?? new List<TaskDto>()).Select(t => (ITask)Mapper.Map<TaskDto, TaskStub>(t)).ToList();
        }
    }
}
