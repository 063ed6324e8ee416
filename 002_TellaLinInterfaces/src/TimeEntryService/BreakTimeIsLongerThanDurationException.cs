using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when the break time is longer than the duration of the TimeEntry.
    /// </summary>
    [Serializable]
    public class BreakTimeIsLongerThanDurationException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The current break time exceeds the duration of the time entry.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public BreakTimeIsLongerThanDurationException()
            : base(typeof(BreakTimeIsLongerThanDurationException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public BreakTimeIsLongerThanDurationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
