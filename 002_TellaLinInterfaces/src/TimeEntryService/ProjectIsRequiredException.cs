using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when a project is required, but hasn't been set.
    /// </summary>
    [Serializable]
    public class ProjectIsRequiredException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Failed to store due to missing project selection.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectIsRequiredException()
            : base(typeof(ProjectIsRequiredException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectIsRequiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
