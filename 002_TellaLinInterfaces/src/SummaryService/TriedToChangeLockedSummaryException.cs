using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SummaryService
{
    /// <summary>
    /// Is thrown by the <see cref="ISummaryService"/>, when a summary is locked, but a user tries to change the settings.
    /// </summary>
    [Serializable]
    public class TriedToChangeLockedSummaryException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Can't change the settings for {0} because the summary is locked.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TriedToChangeLockedSummaryException()
            : base(typeof(TriedToChangeLockedSummaryException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TriedToChangeLockedSummaryException(DateTime date)
            : base(typeof(TriedToChangeLockedSummaryException), MESSAGE, date.ToString("MM yyyy"))
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TriedToChangeLockedSummaryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
