using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, check logon name was called but the database is in an inconsistent state.
    /// </summary>
    [Serializable]
    public class DatabaseIsInconsistentException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The database is in an invalid state. Please delete it and use a backup copy of your TellaLin Database or create a new one.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseIsInconsistentException()
            : base(typeof(DatabaseIsInconsistentException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseIsInconsistentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
