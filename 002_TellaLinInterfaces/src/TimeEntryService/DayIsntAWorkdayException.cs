using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when the current day isnt marked as a workday in the current <see cref="WorkModelService"/>.
    /// </summary>
    [Serializable]
    public class DayIsntAWorkdayException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The entry can't be stored, because the chosen day is not marked as a workday in the Working time model.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DayIsntAWorkdayException()
            : base(typeof(DayIsntAWorkdayException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DayIsntAWorkdayException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
