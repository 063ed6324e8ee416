using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when the TimeEntry Description is longer than 4000 characters.
    /// </summary>
    [Serializable]
    public class DescriptionIsTooLongException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The TimeEntry Description is longer than 4000 characters.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DescriptionIsTooLongException()
            : base(typeof(DescriptionIsTooLongException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DescriptionIsTooLongException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
