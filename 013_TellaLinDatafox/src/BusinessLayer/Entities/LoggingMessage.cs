using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.BusinessLayer.Entities
{
    /// <summary>
    /// Defaults to Ok with a null message. Result is fixed once constructed, while Message can
    /// still be changed.
    /// </summary>
    public class LoggingMessage
    {
        public LoggingMessage(LoggingResult result = LoggingResult.Ok, string message=null)
        {
            Result = result;
            Message = message;
        }

        /// <summary>
        /// Log result (e.g. ok, ignored or error)
        /// </summary>
        public LoggingResult Result { get; private set; }

        /// <summary>
        /// Contents of the log message
        /// </summary>
        public string Message { get; set; } 

    }
}
