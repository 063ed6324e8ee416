/*
 * Converts Datafox settings between the IDatafoxSettings interface and DatafoxSettingsDto, in both
 * directions. Init registers the two maps once through Mapper. The two extension methods then rely
 * on those maps, so Init has to run before either conversion. Every field keeps its name across
 * the maps except the rounding precision, which is RoundPrecisionInMinutes on the interface and
 * TimeRecordingPrecision on the DTO.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;

namespace TellaLin.Datafox.Mappings
{
    public static class DatafoxSettingsMapping
    {
        /// <summary>
        /// This flag is set only at the end of Init. If a configuration assertion throws, it stays
        /// false, and a later Init call registers the maps again.
        /// </summary>
        private static bool isInitialized;

        public static void Init()
        {
            if(isInitialized)
                return;
            
            Mapper.CreateMap<IDatafoxSettings, DatafoxSettingsDto>()
                .ForMember(dto => dto.DefaultProjectId, opt => opt.MapFrom(src => src.DefaultProjectId))
                .ForMember(dto => dto.DefaultTaskId, opt => opt.MapFrom(src => src.DefaultTaskId))
                .ForMember(dto => dto.TimeRecordingPrecision, opt => opt.MapFrom(src => src.RoundPrecisionInMinutes))
                .ForMember(dto => dto.ShortBusinessTripProjectId, opt => opt.MapFrom(src => src.ShortBusinessTripProjectId))
                .ForMember(dto => dto.TransponderLengthOfId, opt => opt.MapFrom(src => src.TransponderLengthOfId))
                .AssertConfigurationIsValid();
            
            // This is the reverse direction, and its validity check receives a DatafoxSettingsStub
            // instance, because the target type is an interface.
            Mapper.CreateMap<DatafoxSettingsDto, IDatafoxSettings>()
                .ForMember(dto => dto.DefaultProjectId, opt => opt.MapFrom(src => src.DefaultProjectId))
                .ForMember(dto => dto.DefaultTaskId, opt => opt.MapFrom(src => src.DefaultTaskId))
                .ForMember(dto => dto.RoundPrecisionInMinutes, opt => opt.MapFrom(src => src.TimeRecordingPrecision))
                .ForMember(dto => dto.ShortBusinessTripProjectId, opt => opt.MapFrom(src => src.ShortBusinessTripProjectId))
                .ForMember(dto => dto.TransponderLengthOfId, opt => opt.MapFrom(src => src.TransponderLengthOfId))
                .AssertConfigurationIsValid(new DatafoxSettingsStub());

            isInitialized = true;
        }
        
        public static DatafoxSettingsDto ToDatafoxSettingsDto(this IDatafoxSettings settings)
        {
            if (settings == null)
                return null;

            return Mapper.Map<IDatafoxSettings, DatafoxSettingsDto>(settings);
        }
        
        public static IDatafoxSettings ToDatafoxSettings(this DatafoxSettingsDto settings)
        {
            if (settings == null)
                return null;

            // An interface cannot be constructed, so the values are mapped into a new
            // DatafoxSettingsStub.
            return Mapper.Map<DatafoxSettingsDto, IDatafoxSettings>(settings, new DatafoxSettingsStub());
        }
    }
}
