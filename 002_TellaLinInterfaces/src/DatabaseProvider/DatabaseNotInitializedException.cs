using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, when the database has not yet been initialized, but an connection for login name check should be checked.
    /// </summary>
    [Serializable]
    public class DatabaseNotInitializedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "This connection hasn't initialized until now. Please create a new TellaLin Database.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseNotInitializedException()
            : base(typeof(DatabaseNotInitializedException), MESSAGE)
        {

        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseNotInitializedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
