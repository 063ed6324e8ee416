using System.Collections.ObjectModel;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    /// <summary>
    /// Mapping from project records to picker items.
    /// </summary>
    public static class ProjectDtoMapping
    {
        /// <summary>
        /// Call once at startup, after TaskDtoMapping.Init and before ToProjectItem. ProjectName and
        /// ProjectDescription become Name and Description, the project's tasks become task items
        /// (none when the record carries no task list), and the whole record is kept in
        /// ProjectBacking.
        /// </summary>
        public static void Init()
        {
            Mapper.CreateMap<ProjectDto, ProjectItem>()
                .ForMember(item => item.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(item => item.Name, opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(item => item.Description, opt => opt.MapFrom(src => src.ProjectDescription))
                .ForMember(item => item.Tasks, opt => opt.MapFrom(src => src.TaskList == null
                    ? new ObservableCollection<TaskItem>()
                    : src.TaskList.Select(task => task.ToTaskItem()).ToObservableCollection()))
                .ForMember(item => item.ProjectBacking, opt => opt.MapFrom(src => src))
                .ForMember(item => item.DontInheritCommonTasks, opt => opt.MapFrom(src => src.DontInheritCommonTasks))
                .ForMember(item => item.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                .ForMember(item => item.TextColor, opt => opt.MapFrom(src => src.TextColor))
                .ForMember(item => item.LifeCycle, opt => opt.MapFrom(src => src.ProjectLifeCycle))
                .ForMember(item => item.StartDate, opt => opt.MapFrom(src => src.StartDate))
                .ForMember(item => item.EndDate, opt => opt.MapFrom(src => src.EndDate))
                .ForMember(item => item.CostCenter, opt => opt.MapFrom(src => src.CostCenter))
                .IgnoreUnmappedProperties().AssertConfigurationIsValid();
        }

        public static ProjectItem ToProjectItem(this ProjectDto project)
        {
            return Mapper.Map<ProjectDto, ProjectItem>(project);
        }
    }
}
