namespace TellaLin.Interfaces.CustomerService
{
    using System;
    using System.Runtime.Serialization;

    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The customer already exists.
    /// </summary>
    [Serializable]
    public class CustomerAlreadyExistsException : LocalizedException
    {
        /// <summary>
        /// The message.
        /// </summary>
        private const string MESSAGE = "The customer with the name {0} and ref-nr {1} does already exists.";

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAlreadyExistsException"/> class.
        /// </summary>		
        public CustomerAlreadyExistsException(string name, string refNr)
            : base(typeof(CustomerAlreadyExistsException), MESSAGE, name, refNr)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAlreadyExistsException"/> class.
        /// </summary>
        public CustomerAlreadyExistsException()
            : base(typeof(CustomerAlreadyExistsException), MESSAGE)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAlreadyExistsException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public CustomerAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
