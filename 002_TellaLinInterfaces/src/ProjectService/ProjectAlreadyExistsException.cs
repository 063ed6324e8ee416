using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a project shall be created, but a project with the same name does already exist.
    /// </summary>
    [Serializable]
    public class ProjectAlreadyExistsException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The project with the name {0} does already exsits.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectAlreadyExistsException(String projectName)
            : base(typeof(ProjectAlreadyExistsException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectAlreadyExistsException()
            : base(typeof(ProjectAlreadyExistsException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ProjectAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
