using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Is thrown by the <see cref="IProjectService"/>, when a sub-level parent project is set as a parent to a project.
    /// </summary>
    [Serializable]
    public class ParentProjectOwnsParentException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The project {0} is no top level project.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ParentProjectOwnsParentException(String projectName)
            : base(typeof(ParentProjectOwnsParentException), MESSAGE, projectName)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ParentProjectOwnsParentException()
            : base(typeof(ParentProjectOwnsParentException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public ParentProjectOwnsParentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
