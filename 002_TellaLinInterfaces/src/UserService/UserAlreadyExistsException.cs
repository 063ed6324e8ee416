using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when a user shall be created, but a user with the same logon name does already exist.
    /// </summary>
    [Serializable]
    public class UserAlreadyExistsException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The user with the logon name {0} does already exsits.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserAlreadyExistsException(String logonName)
            : base(typeof(UserAlreadyExistsException), MESSAGE, logonName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserAlreadyExistsException()
            : base(typeof(UserAlreadyExistsException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
