using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;
using TellaLin.Synchronize.TpCloudSyncService;
using TimeEntryDto = TellaLin.Synchronize.TpCloudSyncService.TimeEntryDto;
using TimeEntryType = TellaLin.Enums.TimeEntries.TimeEntryType;

namespace TellaLin.Synchronize.Mappings
{
    /// <summary>
    ///     Allows converting from <see cref="TimeEntryDto" /> from cloud service
    ///     to the <see cref="TimeEntrySaveDto" /> DTO object in the reports service
    ///     and back.
    /// </summary>
    public static class TimeEntryDtoMapping
    {
        #region Methods

        /// <summary>
        /// Registers both maps on the static Mapper. It has to run before any ToTimeEntrySaveDto or
        /// ToTimeEntryDto call, because Mapper.Map fails for a pair that has not been registered.
        /// </summary>
        public static void Init()
        {
            // Cloud to reports. Each map is validated right after it is built, so a member added
            // to either type without a rule here fails at Init rather than during a sync.
            Mapper
                // Cloud service to Reports service
                .CreateMap<TimeEntryDto, TimeEntrySaveDto>()
                .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.HasBeenPaid, opt => opt.MapFrom(src => src.HasBeenPaid))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.LastUpdate, opt => opt.Ignore())
                .ForMember(dto => dto.IsImportant, opt => opt.Ignore())
                .ForMember(dto => dto.IsOnSite, opt => opt.Ignore())
                .ForMember(dto => dto.LogoffTime, opt => opt.MapFrom(src => src.LogoffTime))
                .ForMember(dto => dto.LogonName, opt => opt.UseValue(null))
                .ForMember(dto => dto.LogonTime, opt => opt.MapFrom(src => src.LogonTime))
                .ForMember(dto => dto.CustomerId, opt => opt.Ignore())
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.ProjectId))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.TaskId))
                .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => MapUsageEnumeration(src.Usage)))
                .AssertConfigurationIsValid();

            // Reverse direction. CustomerId, IsImportant, IsOnSite and LastUpdate are left out
            // because the cloud type has no such members, so they are dropped on upload.
            // ExtensionData is ignored so that configuration validation passes and no round-trip
            // data is written by the mapper.
            Mapper
                // Reports service to cloud service
                .CreateMap<TimeEntrySaveDto, TimeEntryDto>()
                .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.HasBeenPaid, opt => opt.MapFrom(src => src.HasBeenPaid))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.LogoffTime, opt => opt.MapFrom(src => src.LogoffTime))
                .ForMember(dto => dto.LogonName, opt => opt.MapFrom(src => src.LogonName))
                .ForMember(dto => dto.LogonTime, opt => opt.MapFrom(src => src.LogonTime))
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.ProjectId))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.TaskId))
                .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => MapUsageEnumeration(src.Usage)))
                .ForMember(dto => dto.ExtensionData, opt => opt.Ignore())
                .AssertConfigurationIsValid();

        }

        /// <summary>
        /// Converts the <see cref="TimeEntryDto"/> DTO type from cloud service into
        /// a <see cref="TimeEntrySaveDto"/> DTO to be used in the reports service.
        /// </summary>
        /// <param name="timeEntry">The time entry to convert.</param>
        /// <returns>Returns the converted DTO.</returns>
        public static TimeEntrySaveDto ToTimeEntrySaveDto(this TimeEntryDto timeEntry)
        {
            return Mapper.Map<TimeEntryDto, TimeEntrySaveDto>(timeEntry);
        }

        /// <summary>
        /// Converts the presentation layer world of the <see cref="TimeEntrySaveDto"/> DTO
        /// to cloud service's <see cref="TimeEntryDto"/> type.
        /// </summary>
        /// <param name="timeEntry">The time entry to convert.</param>
        /// <returns>Returns the converted DTO.</returns>
        public static TimeEntryDto ToTimeEntryDto(this TimeEntrySaveDto timeEntry)
        {
            return Mapper.Map<TimeEntrySaveDto, TimeEntryDto>(timeEntry);
        }


        /// <summary>
        /// Converts the <see cref="TellaLin.Synchronize.TpCloudSyncService.TimeEntryType"/> enumeration used
        /// in the <see cref="TimeEntryDto"/> type to the Reports service's <see cref="TellaLin.Enums.TimeEntries.TimeEntryType"/>
        /// type.
        /// </summary>
        /// <param name="usage">The usage value to convert.</param>
        /// <returns>Returns the <see cref="TimeEntryType"/> enumeration used in the reports service.</returns>
        private static TimeEntryType MapUsageEnumeration(TellaLin.Synchronize.TpCloudSyncService.TimeEntryType usage)
        {
            switch (usage)
            {
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.WorkTime:
                    return TimeEntryType.Worktime;
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.DrivingTime:
                    return TimeEntryType.Driving;
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.Leave:
                    return TimeEntryType.Leave;
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.Sickness:
                    return TimeEntryType.Sickness;
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.TakeOvertime:
                    return TimeEntryType.TakenOvertime;
                case TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.BankHoliday:
                    return TimeEntryType.PublicHoliday;
                // Any cloud usage value without a case here, such as one added to the service
                // later, makes the mapping throw instead of falling back to a default type, so a
                // single unknown entry fails the whole conversion.
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(usage));
            }
        }

        /// <summary>
        /// Converts the Reports service's <see cref="TellaLin.Enums.TimeEntries.TimeEntryType"/> enumeration type
        /// to the cloud service's <see cref="TellaLin.Synchronize.TpCloudSyncService.TimeEntryType"/>
        /// enumeration.
        /// </summary>
        /// <param name="usage">The time entry type to convert.</param>
        /// <returns>Returns the <see cref="TellaLin.Synchronize.TpCloudSyncService.TimeEntryType"/> enumeration used in the cloud service.</returns>
        private static TellaLin.Synchronize.TpCloudSyncService.TimeEntryType MapUsageEnumeration(TimeEntryType usage)
        {
            switch (usage)
            {
                case TimeEntryType.Worktime:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.WorkTime;
                case TimeEntryType.Driving:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.DrivingTime;
                case TimeEntryType.Leave:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.Leave;
                case TimeEntryType.Sickness:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.Sickness;
                // SicknessNotPaid has no cloud counterpart and is sent as plain Sickness, so the
                // distinction is lost on upload and an entry that goes up and comes back down
                // returns as Sickness.
                case TimeEntryType.SicknessNotPaid:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.Sickness;
                case TimeEntryType.TakenOvertime:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.TakeOvertime;
                case TimeEntryType.PublicHoliday:
                    return TellaLin.Synchronize.TpCloudSyncService.TimeEntryType.BankHoliday;
                // Any local type added without a case here throws rather than being sent with a
                // guessed cloud type.
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(usage));
            }
        }

        #endregion
    }
}
