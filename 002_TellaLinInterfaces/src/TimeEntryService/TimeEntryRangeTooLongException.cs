using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when a time entry series exceeds a duration of 56 days.
    /// </summary>
    [Serializable]
    public class TimeEntryRangeTooLongException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The time entry series may not exceed a duration of 56 days.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TimeEntryRangeTooLongException()
            : base(typeof(TimeEntryRangeTooLongException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TimeEntryRangeTooLongException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
