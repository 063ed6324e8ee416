using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a project has been found to be a parent project, but the operation couldn't be executed because this was required.
    /// </summary>
    [Serializable]
    public class ProjectIsSetAsParentProjectException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The project {0} is already set as a parent project, so it can't have a parent project itself.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectIsSetAsParentProjectException(String projectName)
            : base(typeof(ProjectIsSetAsParentProjectException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectIsSetAsParentProjectException()
            : base(typeof(ProjectIsSetAsParentProjectException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectIsSetAsParentProjectException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
