namespace TellaLin.Interfaces.Core
{
    using System;
    using System.Runtime.Serialization;

    using PrilaVia.Utils.Localization;

    /// <summary>
    /// Exception with a message that is translated by the localization reader.
    /// </summary>
    [Serializable]
    public class LocalizedException : TellaLinException
    {
        /// <summary>
        /// The template instance used as localization context.
        /// </summary>
        private static readonly LocalizedException template = new LocalizedException();

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedException"/> class.
        /// </summary>
        public LocalizedException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedException"/> class.
        /// </summary>
        /// <param name="exceptionType">
        /// The exception type whose name is the localization key.
        /// </param>
        /// <param name="defaultMessage">
        /// The default message.
        /// </param>
        /// <param name="replacementParameters">
        /// The values to insert into the message.
        /// </param>
        public LocalizedException(Type exceptionType, string defaultMessage, params string[] replacementParameters)
            : base(replacementParameters != null && replacementParameters.Length != 0
                ? string.Format(Reader.GetRegisteredString(Template, exceptionType.Name, defaultMessage), replacementParameters)
                : Reader.GetRegisteredString(Template, exceptionType.Name, defaultMessage))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedException"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public LocalizedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gets the localization reader.
        /// </summary>
        protected static ReadLocalization Reader
        {
            // Every access asks the localization singleton for the reader again; nothing is cached
            // here, so a reader registered later is picked up by the next exception built.
            get
            {
                // The "TpClientComponents" reader is shared by all localized exceptions, so their
                // localization keys are the exception type names.
                return PrilaVia.Utils.Localization.Localization.Singleton.GetReader("TpClientComponents");
            }
        }

        /// <summary>
        /// Gets the template instance.
        /// </summary>
        protected static LocalizedException Template
        {
            // The static template comes from the parameterless constructor, which skips
            // localization, so creating it cannot recurse into this reader while the type
            // initializes.
            get
            {
                // The same shared instance serves as the localization context for every lookup,
                // including the role and action names in NoSufficientRightsException.
                return template;
            }
        }
    }
}
