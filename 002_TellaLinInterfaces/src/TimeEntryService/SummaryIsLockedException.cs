using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when the summary has been locked.
    /// </summary>
    [Serializable]
    public class SummaryIsLockedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The timesheet for {0} has has been locked. Therefore the current operation has been cancelled.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public SummaryIsLockedException(DateTime date)
            : base(typeof(SummaryIsLockedException), MESSAGE, date.ToString("MM yyyy"))
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public SummaryIsLockedException()
            : base(typeof(SummaryIsLockedException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public SummaryIsLockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
