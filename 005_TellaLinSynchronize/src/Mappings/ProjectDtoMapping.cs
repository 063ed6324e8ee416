using System;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Synchronize.Mappings
{
    public static class ProjectDtoMapping
    {
        /// <summary>
        /// Registers both directions with the static Mapper and checks each map right after it is
        /// created. This must run before either ToProjectDto overload is called.
        /// </summary>
        public static void Init()
        {
            // Cloud to desktop. A deleted flag becomes ProjectLifeCycle.Deleted and anything else
            // becomes Active, so Done is never produced in this direction. ManualProjectState
            // is always reset to ProjectState.Calculated, and every field the cloud does not carry is
            // ignored so that AssertConfigurationIsValid accepts the map. A new desktop property
            // needs a map or an Ignore in this list, or the check fails.
            Mapper.CreateMap<TpCloudSyncService.ProjectDto, ProjectDto>()
                .ForMember(dto => dto.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                .ForMember(dto => dto.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dto => dto.EndDate, opt => opt.MapFrom(src => src.EndDate))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.IsPaid, opt => opt.MapFrom(src => src.IsPaid))
                .ForMember(dto => dto.ProjectLifeCycle, opt => opt.MapFrom(src => (src.IsProjectDeleted ? ProjectLifeCycle.Deleted : ProjectLifeCycle.Active)))
                .ForMember(dto => dto.IsProjectTimeLimited, opt => opt.MapFrom(src => src.IsProjectTimeLimited))
                .ForMember(dto => dto.MaxWorkingTime, opt => opt.MapFrom(src => src.MaxWorkingTime))
                .ForMember(dto => dto.PricePerHour, opt => opt.MapFrom(src => src.PricePerHour))
                .ForMember(dto => dto.ProjectDescription, opt => opt.MapFrom(src => src.ProjectDescription))
                .ForMember(dto => dto.ProjectName, opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(dto => dto.StartDate, opt => opt.MapFrom(src => src.StartDate))
                .ForMember(dto => dto.TaskList, opt => opt.MapFrom(src => src.TaskList.Select(t => t.ToTaskDto()).ToList()))
                .ForMember(dto => dto.TextColor, opt => opt.MapFrom(src => src.TextColor))
                .ForMember(dto => dto.Vat, opt => opt.MapFrom(src => src.Vat))
                .ForMember(dto => dto.IsWorkingTimeRestricted, opt => opt.MapFrom(src => src.WorkingTimeRestriction))
                .ForMember(dto => dto.LastUpdate, opt => opt.Ignore())
                .ForMember(dto => dto.Customer, opt => opt.Ignore())
                .ForMember(dto => dto.ManualProjectState, opt => opt.UseValue(ProjectState.Calculated))
                .ForMember(dto => dto.ProjectStateDescription, opt => opt.Ignore())
                .ForMember(dto => dto.DontInheritCommonTasks, opt => opt.Ignore())
                .ForMember(dto => dto.IsOrderBased, opt => opt.Ignore())
                .ForMember(dto => dto.Account, opt => opt.Ignore())
                .ForMember(dto => dto.CostCenter, opt => opt.Ignore())
                .ForMember(dto => dto.OrderType, opt => opt.Ignore())
                .ForMember(dto => dto.ContractId, opt => opt.Ignore())
                .ForMember(dto => dto.PlaceOfServiceProvision, opt => opt.Ignore())
                .ForMember(dto => dto.RoundPrecisionInMinutes, opt => opt.Ignore())
                .ForMember(dto => dto.Rounding, opt => opt.Ignore())
                .ForMember(dto => dto.YellowTrafficLight, opt => opt.Ignore())
                .ForMember(dto => dto.RedTrafficLight, opt => opt.Ignore())
                .ForMember(dto => dto.ChargingJourneyTime, opt => opt.Ignore())
                .ForMember(dto => dto.ProjectAvailability, opt => opt.Ignore())
                .ForMember(dto => dto.ProjectOwner, opt => opt.Ignore())
                .ForMember(dto => dto.ParentProjectId, opt => opt.Ignore())
                .ForMember(dto => dto.ParentProjectName, opt => opt.Ignore())
                .ForMember(dto => dto.ParentProjectDescription, opt => opt.Ignore())
                .AssertConfigurationIsValid();

            // Desktop to cloud. A missing start or end date is sent as DateTime.MinValue, because
            // the cloud fields are filled even when the desktop has no date; a project with no end
            // date comes back with MinValue rather than null. Both Done and Deleted become
            // IsProjectDeleted, so a finished project returns from the cloud as Deleted and the
            // finished state is lost on a round trip. ExtensionData is ignored so the configuration
            // check passes.
            Mapper.CreateMap<ProjectDto, TpCloudSyncService.ProjectDto>()
                .ForMember(dto => dto.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                .ForMember(dto => dto.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dto => dto.EndDate, opt => opt.MapFrom(src => src.EndDate ?? DateTime.MinValue))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.IsPaid, opt => opt.MapFrom(src => src.IsPaid))
                .ForMember(dto => dto.IsProjectDeleted, opt => opt.MapFrom(src => src.ProjectLifeCycle == ProjectLifeCycle.Done || src.ProjectLifeCycle == ProjectLifeCycle.Deleted))
                .ForMember(dto => dto.IsProjectTimeLimited, opt => opt.MapFrom(src => src.IsProjectTimeLimited))
                .ForMember(dto => dto.MaxWorkingTime, opt => opt.MapFrom(src => src.MaxWorkingTime))
                .ForMember(dto => dto.PricePerHour, opt => opt.MapFrom(src => src.PricePerHour))
                .ForMember(dto => dto.ProjectDescription, opt => opt.MapFrom(src => src.ProjectDescription))
                .ForMember(dto => dto.ProjectName, opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(dto => dto.StartDate, opt => opt.MapFrom(src => src.StartDate ?? DateTime.MinValue))
                .ForMember(dto => dto.TaskList, opt => opt.MapFrom(src => src.TaskList.Select(t => t.ToTaskDto()).ToList()))
                .ForMember(dto => dto.TextColor, opt => opt.MapFrom(src => src.TextColor))
                .ForMember(dto => dto.Vat, opt => opt.MapFrom(src => src.Vat))
                .ForMember(dto => dto.WorkingTimeRestriction, opt => opt.MapFrom(src => src.IsWorkingTimeRestricted))
                .ForMember(dto => dto.ExtensionData, opt => opt.Ignore())
                .AssertConfigurationIsValid();
        }

        /// <summary>
        /// Converts a cloud project into the desktop model, using the map registered in Init.
        /// </summary>
        public static ProjectDto ToProjectDto(this TpCloudSyncService.ProjectDto project)
        {
            return Mapper.Map<TpCloudSyncService.ProjectDto, ProjectDto>(project);
        }

        /// <summary>
        /// Converts a desktop project into the cloud model, using the map registered in Init. It
        /// has the same name as the overload above and is chosen by the type of the argument.
        /// </summary>
        public static TpCloudSyncService.ProjectDto ToProjectDto(this ProjectDto project)
        {
            return Mapper.Map<ProjectDto, TpCloudSyncService.ProjectDto>(project);
        }
    }
}
