namespace TellaLin.Interfaces.CustomerService
{
    using System;
    using System.Runtime.Serialization;

    using TellaLin.Interfaces.Core;

    /// <summary>
    /// Can't delete the customer because he is in use.
    /// </summary>
    [Serializable]
    public class CantDeleteCustomerException : LocalizedException
    {
        /// <summary>
        /// The message.
        /// </summary>
        private const string MESSAGE = "The customer with the name {0} and ref-nr {1} is in use and therefore can't be deleted. Please mark the customer as deactivated.";

        /// <summary>
        /// Initializes a new instance of the <see cref="CantDeleteCustomerException"/> class.
        /// </summary>		
        public CantDeleteCustomerException(string name, string refNr)
            : base(typeof(CantDeleteCustomerException), MESSAGE, name, refNr)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CantDeleteCustomerException"/> class.
        /// </summary>
        public CantDeleteCustomerException()
            : base(typeof(CantDeleteCustomerException), MESSAGE)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CantDeleteCustomerException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public CantDeleteCustomerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
