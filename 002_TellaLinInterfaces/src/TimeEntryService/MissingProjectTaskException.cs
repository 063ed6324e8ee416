using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown, when an operation is running on a project and task combination that don't exists.
    /// </summary>
    public class MissingProjectTaskException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Unknown Project/Task Combination: {0}/{1}";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectTaskException(String projectName, String taskName)
            : base(typeof(MissingProjectTaskException), MESSAGE, projectName, taskName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectTaskException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
