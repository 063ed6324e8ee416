using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    /// <summary>
    /// Mapping from a finished or running time entry to the restricted record that a user without
    /// the manage permission may save.
    /// </summary>
    public static class TimeEntryDtoMapping
    {
        /// <summary>
        /// Call once at startup, before ToRestrictedTimeEntryDto. Every member of the restricted
        /// record is taken from the entry's member of the same name; the check fails when one has
        /// none.
        /// </summary>
        public static void Init()
        {
            Mapper.CreateMap<TimeEntryDto, TimeEntryRestrictedSaveDto>().AssertConfigurationIsValid();
            Mapper.CreateMap<ActiveTimeEntryDto, TimeEntryRestrictedSaveDto>().AssertConfigurationIsValid();
        }

        public static TimeEntryRestrictedSaveDto ToRestrictedTimeEntryDto(TimeEntryDto timeEntry)
        {
            return Mapper.Map<TimeEntryDto, TimeEntryRestrictedSaveDto>(timeEntry);
        }

        public static TimeEntryRestrictedSaveDto ToRestrictedTimeEntryDto(ActiveTimeEntryDto activeTimeEntry)
        {
            return Mapper.Map<ActiveTimeEntryDto, TimeEntryRestrictedSaveDto>(activeTimeEntry);
        }
    }
}
