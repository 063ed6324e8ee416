using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Module.Infrastructure.Core {
    /// <summary>
    /// This Exception is thrown, when the authentication roles do not fit with the data access.
    /// This means, a Data Access is requested for one profile but the user is logged in to another profile.
    /// </summary>
    [Serializable()]
    public class DataBelongsToDifferentProfileException : TellaLinException {
        /// <summary>
        /// Fixed message, so every instance reads the same. ServiceHelper turns this exception into
        /// a DataBelongsToDifferentProfile fault.
        /// </summary>
        private const string MESSAGE = "The data don't not belong to the current principal nor to the current identity.";

        public DataBelongsToDifferentProfileException() : base(MESSAGE) {
        }

        /// <summary>
        /// Needed so the exception can be deserialized. Only the message is restored, as the base
        /// class sees fit.
        /// </summary>
        public DataBelongsToDifferentProfileException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
