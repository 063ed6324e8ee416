using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when an key can't be validated.
    /// </summary>
    [Serializable]
    public class ApplicationLicenseException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The license {0} could not be validated for {1}";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseException(String licensedFor, String licenseKey)
            : base(typeof(ApplicationLicenseException), MESSAGE, licenseKey, licensedFor)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseException()
            : base(typeof(ApplicationLicenseException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
