using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, when the database has already been initialized, but a create operation has failed, because the database has been created already.
    /// </summary>
    [Serializable]
    public class DatabaseAlreadyInUseException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "The has already been initialized and therefore don't need to be created.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public DatabaseAlreadyInUseException()
            : base(typeof(DatabaseAlreadyInUseException), MESSAGE)
        {

        }

        /// <summary>
        /// DatabaseAlreadyInUseException
        /// </summary>
        public DatabaseAlreadyInUseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
