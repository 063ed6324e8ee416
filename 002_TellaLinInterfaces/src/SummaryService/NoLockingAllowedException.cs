using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SummaryService
{
    /// <summary>
    /// Is thrown by the <see cref="ISummaryService"/>, when a summary is locked, but the date is for the current or a future month.
    /// </summary>
    [Serializable]
    public class NoLockingAllowedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Can't lock the summary for {0} because it's the current or a future month.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoLockingAllowedException(DateTime date)
            : base(typeof(NoLockingAllowedException), MESSAGE, date.ToString("MM yyyy"))
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoLockingAllowedException()
            : base(typeof(NoLockingAllowedException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public NoLockingAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
