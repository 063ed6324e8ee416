using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when a usre should be found, but couldn't be found.
    /// </summary>
    [Serializable]
    public class UserNotFoundException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The user with the logon name {0} could not be found.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserNotFoundException(String logonName)
            : base(typeof(UserNotFoundException), MESSAGE, logonName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserNotFoundException()
            : base(typeof(UserNotFoundException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
