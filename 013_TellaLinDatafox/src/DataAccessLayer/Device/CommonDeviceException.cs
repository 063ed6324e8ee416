namespace TellaLin.Datafox.DataAccessLayer.Device
{
    using System;

    /// <summary>
    /// The exception that causes common interaction with device.
    /// </summary>
    public class CommonDeviceException : Exception
    {
        /// <summary>
        /// Passes the message through unchanged, with no device parameters added.
        /// </summary>
        public CommonDeviceException(string message) : base(message)
        {
        }
    }
}
