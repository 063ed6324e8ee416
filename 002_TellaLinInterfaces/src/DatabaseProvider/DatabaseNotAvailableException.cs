using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, when the database could not be reached.
    /// </summary>
    [Serializable]
    public class DatabaseNotAvailableException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "This TellaLin Database is not available.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseNotAvailableException()
            : base(typeof(DatabaseNotAvailableException), MESSAGE)
        {
            
        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseNotAvailableException(String databaseName)
            : base(typeof(DatabaseNotAvailableException), String.Format(MESSAGE, databaseName))
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseNotAvailableException(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
            
        }
    }
}
