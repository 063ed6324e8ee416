using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// What Synchronize (005) takes from the database to the cloud sync service, and when each
    /// user last did.
    /// </summary>
    public class TpSyncServiceImpl : ServiceImplBase, Contracts.ITpSyncService
    {
        /// <summary>
        /// The profiles the caller may synchronise: his own and those he covers.
        /// </summary>
        public List<SyncUserProfileDto> GetUseableSyncUserProfiles(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_ACCESS_SYNC, out fault, connection =>
                Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub()).Select(u => Mapper.Map<IUser, SyncUserProfileDto>(u)).ToList());
        }

        /// <summary>
        /// The projects not deleted, with their tasks.
        /// </summary>
        public List<ProjectDto> SearchProjectsForSynchronisation(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_UPLOAD_PROJECTS, out fault, connection =>
                Factory.ProjectService.SearchAuthorizedProjects(connection, new ProjectSearchStub { EnrichWithTasks = true }, IdentityId).Select(MappingDefinitions.ToProjectDto).ToList());
        }

        /// <summary>
        /// The identity's entries from the last synchronisation on (none: all), with their projects
        /// and the common tasks they are booked on.
        /// </summary>
        public TpFault SearchTimeEntriesForSynchronisation(out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks, TpAuthentication authentication, DateTime? lastSyncTime)
        {
            List<TimeEntryDto> entryDtos = null;
            List<ProjectDto> projectDtos = null;
            List<TaskDto> taskDtos = null;
            var fault = Execute(authentication, CorePermissions.CAN_UPLOAD_TIMEENTRIES, connection =>
            {
                var filter = new TimeEntryFilterStub { UserId = IdentityId, LogonTime = lastSyncTime ?? DateTime.MinValue, LogoffTime = DateTime.MinValue };
                var entries = Factory.TimeEntryService.SearchTimeEntries(connection, filter);
                entryDtos = entries.Select(MappingDefinitions.ToTimeEntryDto).ToList();
                projectDtos = entries.Select(e => e.ProjectId).Distinct().Select(id => Factory.ProjectService.LoadProject(connection, id))
                    .Where(p => p != null).Select(MappingDefinitions.ToProjectDto).ToList();
                taskDtos = Factory.ProjectService.GetCommonTasks(connection).Where(t => entries.Any(e => e.TaskId == t.Id)).Select(MappingDefinitions.ToTaskDto).ToList();
            });
            timeEntries = entryDtos;
            projects = projectDtos;
            commonTasks = taskDtos;
            return fault;
        }

        /// <summary>
        /// Notes the synchronisation of the identity at the date (none: now).
        /// </summary>
        public TpFault UpdateLastSyncDate(DateTime? syncDate, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_ACCESS_SYNC, connection =>
            {
                var user = Factory.UserService.LoadUser(connection, IdentityId);
                user.LastSyncTime = syncDate ?? TimeHelper.Now();
                Factory.UserService.SaveUser(connection, user);
            });
        }
    }
}
