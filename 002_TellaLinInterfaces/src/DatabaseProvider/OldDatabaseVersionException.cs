using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, when the database has an older version than the expected one.
    /// </summary>
    [Serializable]
    public class OldDatabaseVersionException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "An old database version has been found. Please update your database using the Update Assistant of TellaLin.";

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        private readonly Double expectedVersion;

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        private readonly Double physicalVersion;

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public OldDatabaseVersionException()
            : base(typeof(OldDatabaseVersionException), MESSAGE)
        {

        }


        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public OldDatabaseVersionException(Double _expectedVersion, Double _physicalVersion)
            : base(typeof(OldDatabaseVersionException), MESSAGE)
        {
            // Only this constructor sets the versions; the parameterless one leaves both at 0.0.
            expectedVersion = _expectedVersion;
            physicalVersion = _physicalVersion;
        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public OldDatabaseVersionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match the names written in GetObjectData. If one is missing,
            // GetDouble throws a SerializationException and the exception can't be rebuilt.
            expectedVersion = info.GetDouble("expectedVersion");
            physicalVersion = info.GetDouble("physicalVersion");
        }

        /// <summary>
        /// Returns the expected version number of the database
        /// </summary>
        public Double ExpectedVersion
        {
            get { return expectedVersion; }
        }

        /// <summary>
        /// Returns the physical version number of the database
        /// </summary>
        public Double PhysicalVersion
        {
            get { return physicalVersion; }
        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call keeps the inherited exception state. The two added values are what let
            // ExpectedVersion and PhysicalVersion survive serialization; the serialization
            // constructor reads them back under the same keys.
            base.GetObjectData(info, context);
            info.AddValue("expectedVersion", expectedVersion);
            info.AddValue("physicalVersion", physicalVersion);
        }
    }
}
