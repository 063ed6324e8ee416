using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when a licensed has been expired.
    /// </summary>
    [Serializable]
    public class LicenseExpiredException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Your license has been expired. You'll be downgraded to only view your data.";

        /// <summary>
        /// Used when no licence details are at hand. Only the exception type and the fixed MESSAGE
        /// reach the base, unlike the overload below, which also hands over the licensed name and
        /// code.
        /// </summary>
        public LicenseExpiredException()
            : base(typeof(LicenseExpiredException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public LicenseExpiredException(String licensedFor, String licenseCode)
            : base(typeof(LicenseExpiredException), MESSAGE, licensedFor, licenseCode)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public LicenseExpiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
