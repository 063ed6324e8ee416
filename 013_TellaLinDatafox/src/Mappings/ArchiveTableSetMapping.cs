/*
 * Defines two mappings: archive table set records to DTOs, and search DTOs to search criteria. It
 * also provides the extension methods that run them. Init must run before either extension method,
 * because both rely on the registered maps; a static flag turns repeated calls into no-ops.
 * Several DTO fields are read by casting the record to IPzeTableSet, so every record mapped is
 * expected to implement that interface as well.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;

namespace TellaLin.Datafox.Mappings {
    public static class ArchiveTableSetMapping {
        /// <summary>
        /// Set only after both maps are created and validated. If setup throws, the flag stays
        /// false and the next Init runs the whole setup again.
        /// </summary>
        static bool isInitialized = false;

        public static void Init() {
            if (isInitialized)
                return;

            // BookedTo is "Project/Task" when both names are non-empty, otherwise the project name
            // alone or an empty string. For example, "P1" with "T2" gives "P1/T2", "P1" with no
            // task gives "P1", and no project with "T2" gives "". Device is left to
            // ToArchiveTableSetDto.
            Mapper.CreateMap<IArchiveTableSet, ArchiveTableSetDto>().ForMember(dto => dto.Created, opt => opt.MapFrom(src => src.Created))
                                                                    .ForMember(dto => dto.Error, opt => opt.MapFrom(src => src.Error))
                                                                    .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                                                                    .ForMember(dto => dto.LoggedTime, opt => opt.MapFrom(src => ((IPzeTableSet)src).LoggedTime))
                                                                    .ForMember(dto => dto.Processed, opt => opt.MapFrom(src => src.Processed))
                                                                    .ForMember(dto => dto.TransponderId, opt => opt.MapFrom(src => ((IPzeTableSet)src).TransponderId))
                                                                    .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => ((IPzeTableSet)src).Usage))
                                                                    .ForMember(dto => dto.UserId, opt => opt.MapFrom(src => ((IPzeTableSet)src).UserId))
                                                                    .ForMember(dto => dto.SaveAsName, opt => opt.MapFrom(src => ((IPzeTableSet)src).SaveAsName))
                                                                    .ForMember(dto => dto.BookedTo, opt => opt.MapFrom(src =>
                                                                        string.IsNullOrEmpty(((IPzeTableSet)src).ProjectName)
                                                                        || string.IsNullOrEmpty(((IPzeTableSet)src).TaskName)
                                                                        ? !string.IsNullOrEmpty(((IPzeTableSet)src).ProjectName) ? ((IPzeTableSet)src).ProjectName : string.Empty
                                                                        : string.Format("{0}/{1}", ((IPzeTableSet)src).ProjectName, ((IPzeTableSet)src).TaskName)))
                                                                    .ForMember(dto => dto.Result, opt => opt.MapFrom(src => src.Result))
                                                                    .ForMember(dto => dto.SerialNr, opt => opt.MapFrom(src => ((IPzeTableSet)src).SerialNr))
                                                                    .ForMember(dto => dto.Device, opt => opt.Ignore()) // Set manually with device object
                                                                    .AssertConfigurationIsValid();

            // Page is zero-based. With paging, Page 2 and PageSize 25 give FirstRow 50 and LastRow
            // 75. Without paging, the range is 0 to int.MaxValue, covering all rows. Other
            // destination members are left unmapped, and validation uses a stub because the target
            // is an interface.
            Mapper.CreateMap<ArchiveTableSetSearchDto, IArchiveTableSetSearch>().ForMember(dto => dto.FirstRow, opt => opt.MapFrom(src => src.UsePaging ? src.Page * src.PageSize : 0))
                                                                                .ForMember(dto => dto.LastRow, opt => opt.MapFrom(src => src.UsePaging ? (src.Page + 1) * src.PageSize : int.MaxValue))
                                                                                .ForMember(dto => dto.SearchFromDate, opt => opt.MapFrom(src => src.SearchFromDate))
                                                                                .ForMember(dto => dto.SearchToDate, opt => opt.MapFrom(src => src.SearchToDate))
                                                                                .ForMember(dto => dto.SearchValue, opt => opt.MapFrom(src => src.SearchValue))
                                                                                .ForMember(dto => dto.ShowFaultyEntries, opt => opt.MapFrom(src => src.ShowFaultyEntries))
                                                                                .IgnoreUnmappedProperties()
                                                                                .AssertConfigurationIsValid(new ArchiveTableSetSearchStub());

            isInitialized = true;
        }

        /// <summary>
        /// Requires Init to have run. The registered map builds the DTO, and then Device is filled
        /// with the device's description. With a null device, Device keeps whatever value the new
        /// DTO starts with.
        /// </summary>
        public static ArchiveTableSetDto ToArchiveTableSetDto(this IArchiveTableSet tableSet, IDevice device) {
            var tableSetDto = Mapper.Map<IArchiveTableSet, ArchiveTableSetDto>(tableSet);
            if (device != null) {
                tableSetDto.Device = device.Description;
            }

            return tableSetDto;
        }

        public static IArchiveTableSetSearch ToArchiveTableSetSearch(this ArchiveTableSetSearchDto tableSetSearchDto) {
            // The target is an interface, so a new ArchiveTableSetSearchStub is passed as the
            // concrete instance to fill. That stub is what the method returns.
            return Mapper.Map<ArchiveTableSetSearchDto, IArchiveTableSetSearch>(tableSetSearchDto, new ArchiveTableSetSearchStub());
        }
    }
}
