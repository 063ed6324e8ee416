using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when an automatic licensing fails.
    /// </summary>
    public class AutomaticLicensingException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "User {0} can't be licensed.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public AutomaticLicensingException(String user)
            : base(typeof(AutomaticLicensingException), MESSAGE, user)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public AutomaticLicensingException()
            : base(typeof(AutomaticLicensingException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public AutomaticLicensingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
