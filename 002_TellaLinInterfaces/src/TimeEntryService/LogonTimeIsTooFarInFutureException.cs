using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.TimeEntryService
{
    /// <summary>
    /// Is thrown by the <see cref="ITimeEntryService"/>, when the current log on time is later that one day or more.
    /// </summary>
    [Serializable]
    public class LogonTimeIsTooFarInFutureException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The current logon time is too far in future.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public LogonTimeIsTooFarInFutureException()
            : base(typeof(LogonTimeIsTooFarInFutureException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public LogonTimeIsTooFarInFutureException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
