using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when a call of a service requires the current logon name, but it isn't set.
    /// </summary>
    [Serializable]
    public class NoLogonNameException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "This service call is not allowed due to a missing logon name";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoLogonNameException()
            : base(typeof(NoLogonNameException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        protected NoLogonNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
