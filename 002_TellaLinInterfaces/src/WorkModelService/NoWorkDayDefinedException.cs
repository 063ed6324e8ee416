using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.WorkModelService
{
    /// <summary>
    /// Is thrown by the <see cref="IWorkModelService"/>, when no day has been assigned to the current work model.
    /// </summary>
    [Serializable]
    public class NoWorkDayDefinedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The workmodel can't be saved, because no workday has been defined.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoWorkDayDefinedException()
            : base(typeof(NoWorkDayDefinedException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoWorkDayDefinedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
