/*
 * Copies device log entries from the IDeviceLog interface into DeviceLogDto, field by field, with
 * the names unchanged. Init registers the one map and is guarded by a flag, so repeated calls do
 * nothing. ToDeviceLogDto relies on that map being in place.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;

namespace TellaLin.Datafox.Mappings
{
    public static class DeviceLogMapping
    {
        private static bool isInitialized;

        public static void Init()
        {
            if(isInitialized)
                return;
            
            Mapper.CreateMap<IDeviceLog, DeviceLogDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.Connection, opt => opt.MapFrom(src => src.Connection))
                .ForMember(dto => dto.Created, opt => opt.MapFrom(src => src.Created))
                .ForMember(dto => dto.Error, opt => opt.MapFrom(src => src.Error))
                .ForMember(dto => dto.UploadType, opt => opt.MapFrom(src => src.UploadType))
                .AssertConfigurationIsValid();

            // This line is reached only after the assertion passes, so a failed check lets Init
            // run again.
            isInitialized = true;
        }

        public static DeviceLogDto ToDeviceLogDto(this IDeviceLog deviceLog)
        {
            return Mapper.Map<IDeviceLog, DeviceLogDto>(deviceLog);
        }   
    }
}
