namespace TellaLin.Interfaces.Core
{
    using System;
    using System.Runtime.Serialization;

    using TellaLin.Enums.Users;

    /// <summary>
    /// The user has no sufficient rights for the operation.
    /// </summary>
    [Serializable]
    public class NoSufficientRightsException : LocalizedException
    {
        /// <summary>
        /// The message.
        /// </summary>
        private const string MESSAGE = "No sufficient rights to {0}. {1} role is required.";

        /// <summary>
        /// Initializes a new instance of the <see cref="NoSufficientRightsException"/> class.
        /// </summary>
        /// <param name="whatToDo">
        /// The denied action.
        /// </param>
        /// <param name="required">
        /// The required role.
        /// </param>
        public NoSufficientRightsException(WhatDoDo whatToDo, UserRights required)
            : base(
                typeof(NoSufficientRightsException),
                MESSAGE,
                Reader.GetRegisteredString(Template, whatToDo),
                Reader.GetRegisteredString(Template, required))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoSufficientRightsException"/> class.
        /// </summary>
        public NoSufficientRightsException()
            : base(typeof(NoSufficientRightsException), MESSAGE)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoSufficientRightsException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public NoSufficientRightsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The denied action.
        /// </summary>
        public enum WhatDoDo
        {
            /// <summary>
            /// Doing an operation.
            /// </summary>
            DoOperation = 0,

            /// <summary>
            /// Accessing the database.
            /// </summary>
            AccessDatabase = 1,
        }
    }
}
