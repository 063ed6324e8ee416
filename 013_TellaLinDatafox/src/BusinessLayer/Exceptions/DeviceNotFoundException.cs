using System;
using TellaLin.Datafox.BusinessLayer.Resources;

namespace TellaLin.Datafox.BusinessLayer.Exceptions
{
    /// <summary>
    /// Represents an exception due to a non-existing device.
    /// </summary>
    public class DeviceNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceNotFoundException"/> class.
        /// </summary>
        public DeviceNotFoundException(string serialNr)
        {
            // No message is passed to the base class, so the serial number is available only
            // through SerialNr.
            SerialNr = serialNr;
        }

        /// <summary>
        /// Gets the serial number of the device.
        /// </summary>
        public string SerialNr { get; private set; }
    }
}
