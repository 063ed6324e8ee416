/*
 * Registers, once per process, the maps between the business objects and the service data
 * contracts, and offers shortcuts that apply them. Init holds a lock and a flag, so repeated or
 * concurrent calls register each map only once, and the To... helpers work only after Init has
 * run. Many maps translate the business side's "none" markers: Guid.Empty and DateTime.MinValue
 * become null in the contracts, and null maps back to those markers. Fields whose names differ are
 * paired explicitly, and some contract fields are left for the callers to fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.AuthenticationService.Mappings;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Settings;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Settings;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The maps between the business data objects and the data contracts of the core services, each
    /// checked when it is made. The hosts call Init once before they open the services.
    /// </summary>
    public static class MappingDefinitions
    {
        /// <summary>
        /// Guards both the flag and the whole registration, so two threads calling Init at once
        /// cannot both pass the check and register the maps twice.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// Set only after the last map is registered, so an exception during registration leaves it
        /// false and a later Init runs the registration again.
        /// </summary>
        private static bool isInitialized;

        public static void Init()
        {
            lock (Lock)
            {
                // Every call after the first returns here without touching Mapper.
                if (isInitialized)
                {
                    return;
                }

                UserProfileMapping.Init();
                Mapper.CreateMap<IUser, UserProfileDto>().AssertConfigurationIsValid();
                Mapper.CreateMap<IUser, SyncUserProfileDto>().AssertConfigurationIsValid();
                // The contract field is named UserRights while the user exposes Rights, so the
                // pair is named explicitly.
                Mapper.CreateMap<IUser, UserProfileRightsDto>()
                    .ForMember(dto => dto.UserRights, opt => opt.MapFrom(src => src.Rights))
                    .AssertConfigurationIsValid();

                Mapper.CreateMap<ICustomer, CustomerDto>().AssertConfigurationIsValid();
                // TaskNameId carries the task's name, and TaskDescription falls back to that name
                // when the description is null or empty: a task named "Design" with description ""
                // maps to TaskNameId "Design" and TaskDescription "Design".
                Mapper.CreateMap<ITask, TaskDto>()
                    .ForMember(dto => dto.TaskNameId, opt => opt.MapFrom(src => src.TaskName))
                    .ForMember(dto => dto.TaskDescription, opt => opt.MapFrom(src => string.IsNullOrEmpty(src.Description) ? src.TaskName : src.Description))
                    .AssertConfigurationIsValid();
                // Reverse of the task map: the name comes from TaskNameId unless it is null or
                // empty, then from TaskDescription, and the description is always TaskDescription,
                // so the task above comes back with name "Design" and description "Design".
                Mapper.CreateMap<TaskDto, TaskStub>()
                    .ForMember(task => task.TaskName, opt => opt.MapFrom(src => string.IsNullOrEmpty(src.TaskNameId) ? src.TaskDescription : src.TaskNameId))
                    .ForMember(task => task.Description, opt => opt.MapFrom(src => src.TaskDescription))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();
                // The source is the concrete ProjectStub, and its TaskList is read through the
                // IProject view, each task going through the ITask map via ToTaskDto. MinValue
                // dates and an empty parent id become null. Customer is not filled here;
                // ProjectServiceImpl sets it afterwards.
                Mapper.CreateMap<ProjectStub, ProjectDto>()
                    .ForMember(dto => dto.TaskList, opt => opt.MapFrom(src => ((IProject)src).TaskList.Select(ToTaskDto).ToList()))
                    .ForMember(dto => dto.StartDate, opt => opt.MapFrom(src => NullIfMinValue(src.StartDate)))
                    .ForMember(dto => dto.EndDate, opt => opt.MapFrom(src => NullIfMinValue(src.EndDate)))
                    .ForMember(dto => dto.ParentProjectId, opt => opt.MapFrom(src => src.ParentProjectId == Guid.Empty ? (Guid?)null : src.ParentProjectId))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();
                // Reverse of the project map: a null task list becomes an empty array, null dates
                // become MinValue, a null parent becomes Guid.Empty, and CustomerId is taken from
                // the nested Customer, Guid.Empty when there is none.
                Mapper.CreateMap<ProjectDto, ProjectStub>()
                    .ForMember(project => project.TaskList, opt => opt.MapFrom(src => (src.TaskList ?? new List<TaskDto>()).Select(t => Mapper.Map<TaskDto, TaskStub>(t)).ToArray()))
                    .ForMember(project => project.StartDate, opt => opt.MapFrom(src => src.StartDate ?? DateTime.MinValue))
                    .ForMember(project => project.EndDate, opt => opt.MapFrom(src => src.EndDate ?? DateTime.MinValue))
                    .ForMember(project => project.ParentProjectId, opt => opt.MapFrom(src => src.ParentProjectId ?? Guid.Empty))
                    .ForMember(project => project.CustomerId, opt => opt.MapFrom(src => src.Customer == null ? Guid.Empty : src.Customer.Id))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();

                // Break and work time are taken from the BreakTime100 and WorkTime100 fields, and
                // HasBeenPaid from IsPaid.
                Mapper.CreateMap<ITimeEntry, TimeEntryDto>()
                    .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime100))
                    .ForMember(dto => dto.WorkTime, opt => opt.MapFrom(src => src.WorkTime100))
                    .ForMember(dto => dto.HasBeenPaid, opt => opt.MapFrom(src => src.IsPaid))
                    .AssertConfigurationIsValid();
                // LoggingState is computed by GetTimeEntryLoggingState each time an entry is
                // mapped.
                Mapper.CreateMap<IActiveTimeEntry, ActiveTimeEntryDto>()
                    .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime100))
                    .ForMember(dto => dto.LoggingState, opt => opt.MapFrom(src => src.GetTimeEntryLoggingState()))
                    .AssertConfigurationIsValid();
                // The contract's BreakTime goes into BreakTime100; the stub's own BreakTime is
                // ignored so it is not also filled by matching name.
                Mapper.CreateMap<TimeEntrySaveDto, TimeEntryStub>()
                    .ForMember(entry => entry.BreakTime100, opt => opt.MapFrom(src => src.BreakTime))
                    .ForMember(entry => entry.BreakTime, opt => opt.Ignore())
                    .ForMember(entry => entry.IsPaid, opt => opt.MapFrom(src => src.HasBeenPaid))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();
                // Missing task and customer ids become Guid.Empty, and only the date part of
                // LogonDate and LogoffDate is kept: a LogonDate at 14:30 becomes midnight of the
                // same day.
                Mapper.CreateMap<TimeEntrySeriesDto, TimeEntrySeriesStub>()
                    .ForMember(series => series.TaskId, opt => opt.MapFrom(src => src.TaskId ?? Guid.Empty))
                    .ForMember(series => series.CustomerId, opt => opt.MapFrom(src => src.CustomerId ?? Guid.Empty))
                    .ForMember(series => series.LogonTime, opt => opt.MapFrom(src => src.LogonDate.Date))
                    .ForMember(series => series.LogoffTime, opt => opt.MapFrom(src => src.LogoffDate.Date))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();

                // Empty default ids become null and renamed fields are paired. RecordingMode is
                // derived by EvaluateRecordingMode. The default project and task names and the
                // user profile are ignored because
                // TimeEntryLoggingServiceImpl.ToLoggingSettingsDto fills them after mapping.
                Mapper.CreateMap<ITpWatcherSettings, LoggingSettingsDto>()
                    .ForMember(dto => dto.DefaultProjectId, opt => opt.MapFrom(src => src.DefaultProjectId == Guid.Empty ? (Guid?)null : src.DefaultProjectId))
                    .ForMember(dto => dto.DefaultTaskId, opt => opt.MapFrom(src => src.DefaultTaskId == Guid.Empty ? (Guid?)null : src.DefaultTaskId))
                    .ForMember(dto => dto.InstantLogging, opt => opt.MapFrom(src => src.AutomaticStartEndLogging))
                    .ForMember(dto => dto.MaxTimeOfInactivity, opt => opt.MapFrom(src => src.AcceptedTimeOfInactivity))
                    .ForMember(dto => dto.RecordingMode, opt => opt.MapFrom(src => src.EvaluateRecordingMode()))
                    .ForMember(dto => dto.TimeRecordingPrecision, opt => opt.MapFrom(src => src.RoundPrecisionInMinutes))
                    .ForMember(dto => dto.DefaultProjectName, opt => opt.Ignore())
                    .ForMember(dto => dto.DefaultTaskName, opt => opt.Ignore())
                    .ForMember(dto => dto.UserProfile, opt => opt.Ignore())
                    .AssertConfigurationIsValid();
                // Reverse of the settings map: null ids become Guid.Empty, and the single
                // RecordingMode is split into the two stored flags by its extension methods.
                Mapper.CreateMap<LoggingSettingsDto, TpWatcherSettingsStub>()
                    .ForMember(settings => settings.DefaultProjectId, opt => opt.MapFrom(src => src.DefaultProjectId ?? Guid.Empty))
                    .ForMember(settings => settings.DefaultTaskId, opt => opt.MapFrom(src => src.DefaultTaskId ?? Guid.Empty))
                    .ForMember(settings => settings.AutomaticStartEndLogging, opt => opt.MapFrom(src => src.InstantLogging))
                    .ForMember(settings => settings.AcceptedTimeOfInactivity, opt => opt.MapFrom(src => src.MaxTimeOfInactivity))
                    .ForMember(settings => settings.RecordBreakTimeAsSeparateEntries, opt => opt.MapFrom(src => src.RecordingMode.RecordBreakTimeAsSeparateEntries()))
                    .ForMember(settings => settings.PreventManualStopRecording, opt => opt.MapFrom(src => src.RecordingMode.PreventManualStopRecording()))
                    .ForMember(settings => settings.RoundPrecisionInMinutes, opt => opt.MapFrom(src => src.TimeRecordingPrecision))
                    .IgnoreUnmappedProperties()
                    .AssertConfigurationIsValid();

                // The workday's WorkTime is exposed as WorkingTime.
                Mapper.CreateMap<IWorkday, WorkdayDto>()
                    .ForMember(dto => dto.WorkingTime, opt => opt.MapFrom(src => src.WorkTime))
                    .AssertConfigurationIsValid();
                isInitialized = true;
            }
        }

        public static UserProfileDto ToUserProfileDto(IUser user)
        {
            return Mapper.Map<IUser, UserProfileDto>(user);
        }

        public static TaskDto ToTaskDto(ITask task)
        {
            return Mapper.Map<ITask, TaskDto>(task);
        }

        public static ProjectDto ToProjectDto(IProject project)
        {
            return Mapper.Map<ProjectStub, ProjectDto>((ProjectStub)project);
        }

        public static TimeEntryDto ToTimeEntryDto(ITimeEntry entry)
        {
            return Mapper.Map<ITimeEntry, TimeEntryDto>(entry);
        }

        public static ActiveTimeEntryDto ToActiveTimeEntryDto(IActiveTimeEntry entry)
        {
            return Mapper.Map<IActiveTimeEntry, ActiveTimeEntryDto>(entry);
        }

        /// <summary>
        /// DateTime.MinValue is the business side's "no date", so it becomes null; any other value
        /// passes through.
        /// </summary>
        private static DateTime? NullIfMinValue(DateTime date)
        {
            return date == DateTime.MinValue ? (DateTime?)null : date;
        }
    }
}
