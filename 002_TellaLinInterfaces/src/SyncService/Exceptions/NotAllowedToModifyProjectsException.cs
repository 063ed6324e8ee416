using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions
{
    /// <summary>
    /// Is thrown, when an operation is running on a project without AdminRight Permission;
    /// </summary>
    [Serializable]
    public class NotAllowedToModifyProjectsException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NotAllowedToModifyProjectsException()
            : base(typeof(NotAllowedToModifyProjectsException), "You don't have the right to import projects.")
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NotAllowedToModifyProjectsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
