namespace TellaLin.Interfaces.CustomerService
{
    using System.Runtime.Serialization;

    using TellaLin.Interfaces.Core;

    /// <summary>
    /// Thrown when the customer name or ref nr is empty
    /// </summary>
    public class CustomerNameAndRefNrIsRequiredException : LocalizedException
    {
        /// <summary>
        /// The message
        /// </summary>
        private const string MESSAGE = "A customer name and ref Nr is required.";

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerNameAndRefNrIsRequiredException" /> class.
        /// </summary>		
        public CustomerNameAndRefNrIsRequiredException()
            : base(typeof(CustomerNameAndRefNrIsRequiredException), MESSAGE)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerNameAndRefNrIsRequiredException" /> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public CustomerNameAndRefNrIsRequiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
