using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions
{
    /// <summary>
    /// Is thrown, when an operation is running on a task that don't exists or doesnt contain the links to the referenced tasks.
    /// </summary>
    [Serializable]
    public class MissingProjectOrTaskDefinitionException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectOrTaskDefinitionException()
            : base(typeof(MissingProjectOrTaskDefinitionException), "Missing Projects or Tasks that are used by the time entries")
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectOrTaskDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
