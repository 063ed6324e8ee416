using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryLoggingService
{
    /// <summary>
    /// Is thrown by the <see cref="TimeEntryLoggingService"/>, when an recording time should be longer than one day.
    /// </summary>
    [Serializable]
    public class RecordingTooLongException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "TellaLin Watcher can't record time entries longer than one day. Please use the menu and cancel your recording for the current entry.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public RecordingTooLongException()
            : base(typeof(RecordingTooLongException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public RecordingTooLongException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
