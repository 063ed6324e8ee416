using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when an application license has already been added to the collection.
    /// </summary>
    [Serializable]
    public class ApplicationLicenseExistsException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The application license for {0} with the key {1} does already exists.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseExistsException(String licensedFor, String licenseCode)
            : base(typeof(ApplicationLicenseExistsException), MESSAGE, licensedFor, licenseCode)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseExistsException()
            : base(typeof(ApplicationLicenseExistsException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ApplicationLicenseExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
