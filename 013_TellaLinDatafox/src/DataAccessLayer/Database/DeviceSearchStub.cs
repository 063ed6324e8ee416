/*
 * Device search sample whose extra flag selects devices with any pending service request.
 */
namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DeviceSearchStub : DeviceStub, IDeviceSearch
    {
        public bool IsServiceRequested { get; set; }
    }
}
