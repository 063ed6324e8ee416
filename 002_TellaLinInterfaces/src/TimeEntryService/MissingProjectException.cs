using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown, when an operation is running on a project that don't exists.
    /// </summary>
    public class MissingProjectException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Missing Project: {0}";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectException(String projectName)
            : base(typeof(MissingProjectException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public MissingProjectException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
