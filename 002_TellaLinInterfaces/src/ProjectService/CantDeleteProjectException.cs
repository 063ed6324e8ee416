using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a project is in use and therefore can't be deleted.
    /// </summary>
    [Serializable]
    public class CantDeleteProjectException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The project {0} can't be deleted, because it is in use. Please mark it as done, in order to remove it from the projects list.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public CantDeleteProjectException(String projectName)
            : base(typeof(CantDeleteProjectException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public CantDeleteProjectException()
            : base(typeof(CantDeleteProjectException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public CantDeleteProjectException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
