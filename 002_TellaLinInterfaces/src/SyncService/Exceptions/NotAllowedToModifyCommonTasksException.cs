using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions
{
    /// <summary>
    /// Is thrown, when an operation is running on a common task without AdminRight Permission;
    /// </summary>
    [Serializable]
    public class NotAllowedToModifyCommonTasksException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NotAllowedToModifyCommonTasksException()
            : base(typeof(NotAllowedToModifyCommonTasksException), "You don't have the right to import common tasks.")
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NotAllowedToModifyCommonTasksException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
