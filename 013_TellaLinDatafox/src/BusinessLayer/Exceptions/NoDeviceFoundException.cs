using System;
using TellaLin.Datafox.BusinessLayer.Resources;

namespace TellaLin.Datafox.BusinessLayer.Exceptions
{
    /// <summary>
    /// Represents an exception due to a non-existing device.
    /// </summary>
    public class NoDeviceFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoDeviceFoundException"/> class.
        /// </summary>
        public NoDeviceFoundException() : base(LoggingText.NoDeviceFoundException)
        {
        }
    }
}
