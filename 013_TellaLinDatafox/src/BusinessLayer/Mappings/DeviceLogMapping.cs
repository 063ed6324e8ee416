using System;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;

namespace TellaLin.Datafox.BusinessLayer.Mappings
{
    /// <summary>
    /// Represents the mapping of <see cref="IDevice"/> objects to DeviceLog devices.
    /// </summary>
    public static class DeviceLogMapping
    {
        /// <summary>
        /// Stores if the class is already initialized.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// Initializes the Mapper.
        /// </summary>
        public static void Init()
        {
            // The maps are registered once per process, and later calls return early.
            if (isInitialized)
                return;

            // Each mapping gets a new Guid and the current time, so mapping the same device twice
            // gives two separate log entries.
            Mapper.CreateMap<IDevice, DeviceLogStub>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => Guid.NewGuid()))
                .ForMember(dto => dto.Connection, opt => opt.MapFrom(src =>
                {
                    // Connection types other than IP and RS232 leave an empty string. RS232 gives
                    // "Com" plus the port, e.g. port 3 becomes "Com3".
                    var conn = string.Empty;
                    if (src.Connection == ConnectionType.IP)
                    {
                        conn = $"{src.IpAddress}";
                    }
                    if (src.Connection == ConnectionType.RS232)
                    {
                        conn = $"Com{src.ComPort}";
                    }
                    return conn;
                }))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.UploadType, opt => opt.Ignore())
                .ForMember(dto => dto.Created, opt => opt.MapFrom(src => TimeHelper.Now()))
                .ForMember(dto => dto.IsNew, opt => opt.Ignore())
                .ForMember(dto => dto.Error, opt => opt.Ignore())
                // check mapping is valid!
                .AssertConfigurationIsValid();

            isInitialized = true;
        }

        /// <summary>
        /// Converts the given <see cref="IDevice"/> into a <see cref="DeviceLogStub"/>.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="uploadType"></param>
        /// <param name="exc"></param>
        public static DeviceLogStub ToDeviceLog(this IDevice device, UploadType uploadType, Exception exc = null)
        {
            // Init must have run before this. The map ignores UploadType and Error, so they are
            // set here.
            var devicelog = Mapper.Map<IDevice, DeviceLogStub>(device);
            devicelog.UploadType = uploadType;
            // Without an exception the error is an empty string, not null.
            devicelog.Error = exc != null ? exc.Message : string.Empty;
            return devicelog;
        }
    }
}
