using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a project would be set as its own parent.
    /// </summary>
    [Serializable]
    public class ProjectSelfReferencingException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The project {0} can't be set as a parent, because it's self referencing";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectSelfReferencingException(String projectName)
            : base(typeof(ProjectSelfReferencingException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectSelfReferencingException()
            : base(typeof(ProjectSelfReferencingException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectSelfReferencingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
