/*
 * Turns task records into picker task items. Init registers the map in the shared Mapper once at
 * startup, and ToTaskItem then maps single records; ProjectDtoMapping's project map calls it for
 * each task in a project's list.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    /// <summary>
    /// Mapping from task records to picker items.
    /// </summary>
    public static class TaskDtoMapping
    {
        /// <summary>
        /// Call once at startup, before ToTaskItem. TaskDescription becomes Description.
        /// </summary>
        public static void Init()
        {
            // Only these four members are taken from the record, with TaskDescription feeding
            // Description; IgnoreUnmappedProperties keeps the other TaskItem members out of the
            // map.
            Mapper.CreateMap<TaskDto, TaskItem>()
                .ForMember(item => item.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(item => item.Description, opt => opt.MapFrom(src => src.TaskDescription))
                .ForMember(item => item.IsDeleted, opt => opt.MapFrom(src => src.IsDeleted))
                .ForMember(item => item.Usage, opt => opt.MapFrom(src => src.Usage))
                .IgnoreUnmappedProperties().AssertConfigurationIsValid();
        }

        public static TaskItem ToTaskItem(this TaskDto task)
        {
            return Mapper.Map<TaskDto, TaskItem>(task);
        }
    }
}
