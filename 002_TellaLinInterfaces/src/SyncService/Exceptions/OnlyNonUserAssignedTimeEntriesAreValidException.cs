using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions
{
    /// <summary>
    /// Is thrown, when time entries that are explicitly assigned to a user shall be imported.
    /// </summary>
    [Serializable]
    public class OnlyNonUserAssignedTimeEntriesAreValidException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public OnlyNonUserAssignedTimeEntriesAreValidException()
            : base(typeof(OnlyNonUserAssignedTimeEntriesAreValidException), "In the current version, only time entries that are not explicitly assigned to a user (logonname must be null), can be imported.")
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public OnlyNonUserAssignedTimeEntriesAreValidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
