using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when a series or copies shall be created from a time entry that isn't new.
    /// </summary>
    [Serializable]
    public class TimeEntryNotIsNewException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The time entry must be set to IsNew, if a serie or copies shall be created";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TimeEntryNotIsNewException()
            : base(typeof(TimeEntryNotIsNewException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TimeEntryNotIsNewException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
