using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when the user can't log in due to wrong login informations.
    /// </summary>
    [Serializable]
    public class LogonException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The user can't log in due to wrong login informations.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public LogonException()
            : base(typeof(LogonException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        protected LogonException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
