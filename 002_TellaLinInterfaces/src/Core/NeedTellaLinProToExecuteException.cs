using System;
using System.Runtime.Serialization;

namespace TellaLin.Interfaces.Core
{
    /// <summary>
    /// Is thrown when a program that only TellaLin Pro runs is started with another product line.
    /// </summary>
    [Serializable]
    public class NeedTellaLinProToExecuteException : LocalizedException
    {
        private const String MESSAGE = "This program needs TellaLin Pro.";

        public NeedTellaLinProToExecuteException()
            : base(typeof(NeedTellaLinProToExecuteException), MESSAGE)
        {
        }

        public NeedTellaLinProToExecuteException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
