using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a project has no name.
    /// </summary>
    [Serializable]
    public class ProjectNameIsRequiredException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "A project name is required.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectNameIsRequiredException()
            : base(typeof(ProjectNameIsRequiredException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectNameIsRequiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
