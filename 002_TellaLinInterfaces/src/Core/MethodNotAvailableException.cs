namespace TellaLin.Interfaces.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A business method is not available in the current application context.
    /// </summary>
    [Serializable]
    public class MethodNotAvailableException : TellaLinException
    {
        /// <summary>
        /// The message.
        /// </summary>
        private const string MESSAGE = "Business method {0} is not available in the current application context [{1}={2}].";

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodNotAvailableException"/> class.
        /// </summary>
        /// <param name="method">
        /// The method.
        /// </param>
        /// <param name="stateName">
        /// The name of the state.
        /// </param>
        /// <param name="currentValue">
        /// The current value of the state.
        /// </param>
        public MethodNotAvailableException(string method, string stateName, object currentValue)
            : base(string.Format(MESSAGE, method, stateName, currentValue))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodNotAvailableException"/> class.
        /// </summary>
        public MethodNotAvailableException()
            : base(MESSAGE)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodNotAvailableException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public MethodNotAvailableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
