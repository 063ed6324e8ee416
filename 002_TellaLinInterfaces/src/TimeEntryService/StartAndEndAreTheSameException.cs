using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when start and end time are the same.
    /// </summary>
    [Serializable]
    public class StartAndEndAreTheSameException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Begin and End work times are the same.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public StartAndEndAreTheSameException()
            : base(typeof(StartAndEndAreTheSameException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public StartAndEndAreTheSameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
