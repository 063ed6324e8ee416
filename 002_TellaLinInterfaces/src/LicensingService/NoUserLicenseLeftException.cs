using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when a licensing fails.
    /// </summary>
    [Serializable]
    public class NoUserLicenseLeftException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "No TellaLin {0} license left registering {1}.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoUserLicenseLeftException(string user, string applicationKey)
            : base(typeof(NoUserLicenseLeftException), MESSAGE, applicationKey, user)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoUserLicenseLeftException()
            : base(typeof(NoUserLicenseLeftException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoUserLicenseLeftException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
