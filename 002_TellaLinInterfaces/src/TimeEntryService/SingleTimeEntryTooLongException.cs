using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when a single time entry is longer than one day.
    /// </summary>
    [Serializable]
    public class SingleTimeEntryTooLongException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Time entries may not exceed the maximum duration of one day.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public SingleTimeEntryTooLongException()
            : base(typeof(SingleTimeEntryTooLongException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public SingleTimeEntryTooLongException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
