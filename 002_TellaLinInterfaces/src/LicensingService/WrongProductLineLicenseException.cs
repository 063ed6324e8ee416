using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Is thrown by the <see cref="ILicensingService"/>, when the application license doesnt match with the current product line.
    /// </summary>
    public class WrongProductLineLicenseException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The license belongs to a different product line. Please switch the product line to use the license.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public WrongProductLineLicenseException()
            : base(typeof(WrongProductLineLicenseException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public WrongProductLineLicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
