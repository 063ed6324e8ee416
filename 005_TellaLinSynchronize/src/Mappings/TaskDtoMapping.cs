/*
 * Converts task records in both directions between the sync service's TaskDto and the core project
 * service's TaskDto. Init registers both maps, so it has to run before either ToTaskDto overload
 * is called. Going to local, TaskName becomes TaskDescription and Usage and CostFactor get fixed
 * values. Going to the cloud, TaskDescription becomes TaskName.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Enums.TimeEntries;
using TellaLin.Synchronize.TpCloudSyncService;
using TimeEntryType = TellaLin.Enums.TimeEntries.TimeEntryType;

namespace TellaLin.Synchronize.Mappings
{
    public static class TaskDtoMapping
    {
        /// <summary>
        /// Both maps end with AssertConfigurationIsValid, so a mapping problem shows up when Init
        /// runs, not at the first conversion.
        /// </summary>
        public static void Init()
        {
            // read tasks from TP-MAIN
            Mapper.CreateMap<TaskDto, global::TellaLin.Core.Services.ProjectService.Dto.TaskDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.TaskDescription, opt => opt.MapFrom(src => src.TaskName))
                .ForMember(dto => dto.IsDeleted, opt => opt.MapFrom(src => src.IsDeleted))
                .ForMember(dto => dto.Usage, opt => opt.UseValue(TimeEntryType.Worktime))
                .ForMember(dto => dto.TaskNameId, opt => opt.Ignore())
                .ForMember(dto => dto.CostFactor, opt => opt.UseValue(1d))
                .AssertConfigurationIsValid();

            // write tasks to TP-CLOUD
            Mapper.CreateMap<global::TellaLin.Core.Services.ProjectService.Dto.TaskDto, TaskDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.TaskName, opt => opt.MapFrom(src => src.TaskDescription))
                .ForMember(dto => dto.IsDeleted, opt => opt.MapFrom(src => src.IsDeleted))
                .ForMember(dto => dto.ExtensionData, opt => opt.Ignore())
                .AssertConfigurationIsValid();
        }

        /// <summary>
        /// Cloud to local, so the task comes back with Usage Worktime and CostFactor 1.
        /// </summary>
        public static global::TellaLin.Core.Services.ProjectService.Dto.TaskDto ToTaskDto(this TaskDto task)
        {
            return Mapper.Map<TaskDto, global::TellaLin.Core.Services.ProjectService.Dto.TaskDto>(task);
        }
        /// <summary>
        /// Same name as the overload above; the compiler picks the direction from the argument's
        /// static type. A local task sent out and read back returns with Usage Worktime and
        /// CostFactor 1, whatever values it had before.
        /// </summary>
        public static TaskDto ToTaskDto(this global::TellaLin.Core.Services.ProjectService.Dto.TaskDto task)
        {
            return Mapper.Map<global::TellaLin.Core.Services.ProjectService.Dto.TaskDto, TaskDto>(task);
        }
    }
}
