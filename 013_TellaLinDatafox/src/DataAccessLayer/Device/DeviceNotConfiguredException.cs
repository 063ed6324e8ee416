/*
 * Raised by GetTables and ReadRecords when the device supplies no usable table declarations.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class DeviceNotConfiguredException : Exception
    {
        public DeviceNotConfiguredException()
            : base("The Datafox Device has not been correctly configured.")
        {
        }
    }
}
