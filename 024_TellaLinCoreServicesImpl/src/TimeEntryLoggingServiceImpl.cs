/*
 * Offers the live time recording of the caller's identity to recording clients, together with the
 * data such a client shows. Each public method runs its work through Execute under a right:
 * CAN_LOGON for reads and the restricted edit, CAN_MANAGE_LOGGING for starting, ending, cancelling
 * and full edits, and CAN_SAVE_LOGGING_SETTINGS for settings. After a change, the running entry is
 * reread on the same connection, and for start and end today's entries as well, so the client
 * receives the state after the change. The running entry and today's entries are always those of
 * IdentityId; only SaveLoggingSettings can act on other users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Settings;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.TimeEntryService;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The live recording of the caller's identity (see the business TimeEntryLoggingService for its
    /// rules) and what a recording client shows with it.
    /// </summary>
    public class TimeEntryLoggingServiceImpl : ServiceImplBase, Contracts.ITimeEntryLoggingService
    {
        /// <summary>
        /// The running entry, the recording settings, the time account and today's entries of the
        /// identity, the active projects, the common tasks and customers, and the project and task to
        /// propose: the settings' default ones, or those of the last entry.
        /// </summary>
        public LoggingContextDto GetLoggingContext(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                var user = Factory.UserService.LoadUser(connection, IdentityId);
                // A user without stored settings gets a fresh stub carrying his id, so the mapping
                // and default lookups below still work; this stub is not stored here.
                var settings = user.WatcherSettings ?? new TpWatcherSettingsStub { UserId = user.Id };
                var projects = Factory.ProjectService.SearchAuthorizedProjects(connection, new ProjectSearchStub { ProjectLifeCycle = ProjectLifeCycle.Active, EnrichWithTasks = true }, user.Id);
                // The last entry this search returns supplies the fallback project and task when
                // the settings do not name a default.
                var last = Factory.TimeEntryService.SearchTimeEntries(connection, new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue }).LastOrDefault();
                // When the mode is UserDefinedProject, the settings' ids are proposed even if they
                // are Guid.Empty. Otherwise the last entry's ids are used, or Guid.Empty when the
                // user has no entry; Guid.Empty is sent as null.
                var userDefined = settings.DefaultProjectMode == DefaultProjectMode.UserDefinedProject;
                var proposedProjectId = userDefined ? settings.DefaultProjectId : last == null ? Guid.Empty : last.ProjectId;
                var proposedTaskId = userDefined ? settings.DefaultTaskId : last == null ? Guid.Empty : last.TaskId;
                return new LoggingContextDto
                {
                    ActiveTimeEntry = ActiveTimeEntry(connection),
                    Settings = ToLoggingSettingsDto(connection, settings, user),
                    TimeAccount = SummaryServiceImpl.ToTimeAccountDto(connection, user, TimeHelper.Today),
                    TodayEntries = TodayEntries(connection),
                    ActiveProjects = projects.Select(MappingDefinitions.ToProjectDto).ToList(),
                    CommonTasks = Factory.ProjectService.GetCommonTasks(connection).Select(MappingDefinitions.ToTaskDto).ToList(),
                    Customers = Factory.CustomerService.SearchCustomers(connection, new CustomerSearchStub { IsCustomerDeleted = false }).Select(c => Mapper.Map<ICustomer, CustomerDto>(c)).ToList(),
                    ProposedProjectId = proposedProjectId == Guid.Empty ? (Guid?)null : proposedProjectId,
                    ProposedTaskId = proposedTaskId == Guid.Empty ? (Guid?)null : proposedTaskId
                };
            });
        }

        public ActiveTimeEntryDto GetActiveTimeEntry(out TpFault fault, TpAuthentication authentication)
        {
            // ActiveTimeEntry already matches the work delegate's signature, so it is passed as a
            // method group.
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, ActiveTimeEntry);
        }

        /// <summary>
        /// Starts recording on the project (at the start time, else now) and returns the running entry
        /// with today's entries.
        /// </summary>
        public ActiveTimeEntryDto StartWorkTimeLogging(out TpFault fault, out List<TimeEntryDto> todayEntries, TpAuthentication authentication, Guid projectId, Guid? taskId, Guid? customerId, string description, DateTime? startTime)
        {
            // Out parameters cannot be captured by a lambda, so the results are collected in
            // locals and copied out after Execute; they stay null when authentication fails.
            List<TimeEntryDto> entries = null;
            var active = Execute(authentication, CorePermissions.CAN_MANAGE_LOGGING, out fault, connection =>
            {
                // A missing task or customer is passed as Guid.Empty.
                Factory.TimeEntryLoggingService.StartWorkTimeLogging(connection, IdentityId, projectId, taskId ?? Guid.Empty, customerId ?? Guid.Empty, description, startTime);
                // Read after the start on the same connection, so the list reflects the new
                // recording.
                entries = TodayEntries(connection);
                return ActiveTimeEntry(connection);
            });
            todayEntries = entries;
            return active;
        }

        public ActiveTimeEntryDto StartBreakTimeLogging(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_LOGGING, out fault, connection =>
            {
                Factory.TimeEntryLoggingService.StartBreakTimeLogging(connection, IdentityId);
                return ActiveTimeEntry(connection);
            });
        }

        /// <summary>
        /// Ends the recording (at the end time, else now); returns what runs on (nothing) with the
        /// work time stored and today's entries.
        /// </summary>
        public ActiveTimeEntryDto EndLogging(out TpFault fault, out TimeSpan? committedWorkTime, out List<TimeEntryDto> todayEntries, TpAuthentication authentication, DateTime? endTime)
        {
            // Locals are used for the same reason as in StartWorkTimeLogging: out parameters
            // cannot be used inside the lambda.
            TimeSpan? committed = null;
            List<TimeEntryDto> entries = null;
            var active = Execute(authentication, CorePermissions.CAN_MANAGE_LOGGING, out fault, connection =>
            {
                // The business service fills committed with the work time it stored for the ended
                // recording.
                Factory.TimeEntryLoggingService.EndLogging(connection, IdentityId, out committed, endTime);
                entries = TodayEntries(connection);
                return ActiveTimeEntry(connection);
            });
            committedWorkTime = committed;
            todayEntries = entries;
            return active;
        }

        public TpFault CancelLogging(TpAuthentication authentication)
        {
            // Uses the overload without a result, so only the fault is returned.
            return Execute(authentication, CorePermissions.CAN_MANAGE_LOGGING, connection => Factory.TimeEntryLoggingService.CancelLogging(connection, IdentityId));
        }

        /// <summary>
        /// Stores the recording settings of each user named (none: the identity) over his stored
        /// ones; only for users the caller may work on.
        /// </summary>
        public TpFault SaveLoggingSettings(TpAuthentication authentication, List<LoggingSettingsDto> settingsDto)
        {
            return Execute(authentication, CorePermissions.CAN_SAVE_LOGGING_SETTINGS, connection =>
            {
                // The users the caller may work on are loaded once, and every settings entry is
                // checked against this list.
                var users = Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub());
                foreach (var dto in settingsDto)
                {
                    // An entry without a profile, or whose profile id is Guid.Empty, applies to
                    // the identity.
                    var userId = dto.UserProfile == null || dto.UserProfile.Id == Guid.Empty ? IdentityId : dto.UserProfile.Id;
                    var user = users.FirstOrDefault(u => u.Id == userId);
                    if (user == null)
                    {
                        // Stops the whole call; entries earlier in the list have already been
                        // passed to SaveTpWatcherSettings.
                        throw new NoSufficientRightsException();
                    }

                    // Mapping onto the stored settings keeps the fields that the map leaves out.
                    // The cast binds before ??, so missing settings fall back to a new stub, while
                    // stored settings of any other class throw InvalidCastException.
                    var settings = Mapper.Map(dto, (TpWatcherSettingsStub)user.WatcherSettings ?? new TpWatcherSettingsStub());
                    // Set explicitly because a new stub has no owner and the map does not carry
                    // the user id.
                    settings.UserId = userId;
                    IoC.Kernel.Get<IConfigurationProvider>().SaveTpWatcherSettings(connection, settings);
                }
            });
        }

        /// <summary>
        /// Changes the running entry: its start, break, project, task, customer, description and
        /// marks. It needs a project and may not start in the future.
        /// </summary>
        public ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TpFault fault, TpAuthentication authentication, ActiveTimeEntryDto activeTimeEntry)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_LOGGING, out fault, connection =>
            {
                // Throws when nothing is running, so there is no entry to edit.
                var active = RunningEntry(connection, "ValidateAndSaveActiveTimeEntry");
                // Every editable field is overwritten, including the start and the break; Save
                // then checks the project and the start.
                active.LogonTime = activeTimeEntry.LogonTime;
                active.BreakTime100 = activeTimeEntry.BreakTime;
                active.ProjectId = activeTimeEntry.ProjectId;
                active.TaskId = activeTimeEntry.TaskId;
                active.CustomerId = activeTimeEntry.CustomerId;
                active.Description = activeTimeEntry.Description;
                active.IsImportant = activeTimeEntry.IsImportant;
                active.IsOnSite = activeTimeEntry.IsOnSite;
                return Save(connection, active);
            });
        }

        /// <summary>
        /// Changes the project, task, customer and description of the running entry.
        /// </summary>
        public ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto activeTimeEntry)
        {
            // Needs only CAN_LOGON, so users without the logging management right can retag the
            // running entry; its start and break stay as they are.
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                var active = RunningEntry(connection, "ValidateAndSaveRestrictedActiveTimeEntry");
                active.ProjectId = activeTimeEntry.ProjectId;
                active.TaskId = activeTimeEntry.TaskId;
                active.CustomerId = activeTimeEntry.CustomerId;
                active.Description = activeTimeEntry.Description;
                return Save(connection, active);
            });
        }

        /// <summary>
        /// The calling method's name goes into the exception, together with the NoActiveEntry state
        /// that makes it unavailable.
        /// </summary>
        private static IActiveTimeEntry RunningEntry(ITellaLinConnection connection, string method)
        {
            var active = Factory.TimeEntryLoggingService.LoadActiveTimeEntry(connection, IdentityId);
            if (active == null)
            {
                throw new MethodNotAvailableException(method, typeof(TimeEntryLoggingState).Name, TimeEntryLoggingState.NoActiveEntry);
            }

            return active;
        }

        private static ActiveTimeEntryDto Save(ITellaLinConnection connection, IActiveTimeEntry active)
        {
            // The project is checked first, so an entry with neither a project nor a valid start
            // reports the missing project.
            if (active.ProjectId == Guid.Empty)
            {
                throw new ProjectIsRequiredException();
            }

            // A start later than now is refused; a start exactly at now is accepted.
            if (active.LogonTime > TimeHelper.Now())
            {
                throw new LogonTimeIsTooFarInFutureException();
            }

            // Returns the entry as the business service saved it, not the edited input.
            return MappingDefinitions.ToActiveTimeEntryDto(Factory.TimeEntryLoggingService.SaveActiveTimeEntry(connection, active));
        }

        private static ActiveTimeEntryDto ActiveTimeEntry(ITellaLinConnection connection)
        {
            return MappingDefinitions.ToActiveTimeEntryDto(Factory.TimeEntryLoggingService.LoadActiveTimeEntry(connection, IdentityId));
        }

        private static List<TimeEntryDto> TodayEntries(ITellaLinConnection connection)
        {
            // The window runs from midnight today to one tick before midnight tomorrow, which
            // covers the whole day.
            var filter = new TimeEntryFilterStub { UserId = IdentityId, LogonTime = TimeHelper.Today, LogoffTime = TimeHelper.Today.AddDays(1).AddTicks(-1) };
            return Factory.TimeEntryService.SearchTimeEntries(connection, filter).Select(MappingDefinitions.ToTimeEntryDto).ToList();
        }

        private static LoggingSettingsDto ToLoggingSettingsDto(ITellaLinConnection connection, ITpWatcherSettings settings, IUser user)
        {
            var dto = Mapper.Map<ITpWatcherSettings, LoggingSettingsDto>(settings);
            // When no default project is found, both the default project name and task name stay
            // null.
            var project = Factory.ProjectService.LoadProject(connection, settings.DefaultProjectId);
            // The default task is looked up only in the default project's task list, so a task
            // that belongs elsewhere leaves its name null.
            var task = project == null ? null : project.TaskList.FirstOrDefault(t => t.Id == settings.DefaultTaskId);
            dto.DefaultProjectName = project == null ? null : project.ProjectName;
            dto.DefaultTaskName = task == null ? null : task.TaskName;
            dto.UserProfile = MappingDefinitions.ToUserProfileDto(user);
            return dto;
        }
    }
}
