using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserService"/>, when a user should be deleted, but has TimeEntry's assigned.
    /// </summary>
    [Serializable]
    public class DeleteUserNotAllowedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The user can't be deleted, because there have been time entries assigned.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DeleteUserNotAllowedException()
            : base(typeof(DeleteUserNotAllowedException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DeleteUserNotAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
