/*
 * Converts between device objects and their DTO form through a shared Mapper, registering both map
 * definitions once in Init, which must run before ToDeviceDto or ToDevice. Going to the DTO
 * flattens the connection details into one text field. Coming back yields a DeviceStub holding
 * only Id, Description and DeviceType.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Datafox.Entities;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.Mappings
{
    public static class DeviceMapping
    {
        /// <summary>
        /// Set at the end of Init so that repeated calls skip registering the maps again. It is a
        /// plain static field with no locking.
        /// </summary>
        private static bool isInitialized;

        public static void Init()
        {
            if (isInitialized)
            {
                return;
            }

            #region Map IDevice->DeviceDto
            Mapper.CreateMap<IDevice, DeviceDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.SerialNr, opt => opt.MapFrom(src => src.SerialNr))
                .ForMember(dto => dto.ServiceRequest, opt => opt.MapFrom(src => src.ServiceRequest))
                .ForMember(dto => dto.IpConnectionType, opt => opt.MapFrom(src => src.IpConnectionType))
                .ForMember(dto => dto.Connection, opt => opt.MapFrom(src => src.Connection == ConnectionType.IP ? string.Format("{0}:{1}", src.IpAddress, src.Port) : string.Format("COM {0}", src.ComPort)))
                .ForMember(dto => dto.LastAlivePing, opt => opt.MapFrom(src => src.LastAlivePing))
                .ForMember(dto => dto.DeviceType, opt => opt.MapFrom(src => src.DeviceType))
                .AssertConfigurationIsValid();
            #endregion

            #region Map DeviceDto->IDevice
            // The reverse map targets DeviceStub, which is what ToDevice returns. Every ignored
            // member is not set from the DTO, so connection, serial and ping data are not carried
            // back.
            Mapper.CreateMap<DeviceDto, DeviceStub>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.IsNew, opt => opt.Ignore())
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.Connection, opt => opt.Ignore())
                .ForMember(dto => dto.IpAddress, opt => opt.Ignore())
                .ForMember(dto => dto.Port, opt => opt.Ignore())
                .ForMember(dto => dto.DeviceId, opt => opt.Ignore())
                .ForMember(dto => dto.IpConnectionType, opt => opt.Ignore())
                .ForMember(dto => dto.ChannelId, opt => opt.Ignore())
                .ForMember(dto => dto.ComPort, opt => opt.Ignore())
                .ForMember(dto => dto.BaudRate, opt => opt.Ignore())
                .ForMember(dto => dto.SerialNr, opt => opt.Ignore())
                .ForMember(dto => dto.ServiceRequest, opt => opt.Ignore())
                .ForMember(dto => dto.LastAlivePing, opt => opt.Ignore())
                .ForMember(dto => dto.DeviceType, opt => opt.MapFrom(src => src.DeviceType))
                .AssertConfigurationIsValid();
            #endregion

            // This runs only after both maps are registered, so if either chain throws, a later
            // Init call tries again.
            isInitialized = true;
        }

        #region ToDto
        public static DeviceDto ToDeviceDto(this IDevice device)
        {
            // A null device yields a null DTO without reaching the Mapper.
            if(device == null)
            {
                return null;
            }
            else
            {
                return Mapper.Map<IDevice, DeviceDto>(device);
            }
        }
        #endregion

        #region ToDevice
        public static IDevice ToDevice(this DeviceDto deviceDto)
        {
            // The result is a DeviceStub typed as IDevice.
            return Mapper.Map<DeviceDto, DeviceStub>(deviceDto);
        }
        #endregion
    }
}
