using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Groups;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserGroupService
{
    /// <summary>
    /// Is thrown by the <see cref="IUserGroupService"/>, when a group with the same name does already exist.
    /// </summary>
    [Serializable]
    public class UserGroupAlreadyExistsException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The usergroup with the name {0} and group type {1} does already exists.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserGroupAlreadyExistsException(String name, GroupType groupType)
            : base(typeof(UserGroupAlreadyExistsException), MESSAGE, name, groupType.ToString())
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserGroupAlreadyExistsException()
            : base(typeof(UserGroupAlreadyExistsException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public UserGroupAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
