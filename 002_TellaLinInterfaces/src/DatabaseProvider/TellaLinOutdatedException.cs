using System;
using System.Runtime.Serialization;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.DatabaseProvider
{
    /// <summary>
    /// Is thrown by the <see cref="IDatabaseProvider"/>, when the current version of the database requires a newer version of TellaLin.
    /// </summary>
    [Serializable]
    public class TellaLinOutdatedException : LocalizedException
    {
        /// <summary>
        /// <see cref="LocalizedException{TMessage}"/>
        /// </summary>
        private const String MESSAGE = "Your database need a newer version of TellaLin. Please install the lastest version of TellaLin.";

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
        public TellaLinOutdatedException()
            : base(typeof(TellaLinOutdatedException), MESSAGE)
        {

        }


        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TellaLinOutdatedException(Double _expectedVersion, Double _physicalVersion)
            : base(typeof(TellaLinOutdatedException), MESSAGE)
        {
            // Only this constructor sets the versions; the parameterless one leaves both at 0.0.
            expectedVersion = _expectedVersion;
            physicalVersion = _physicalVersion;
        }

        /// <summary>
        /// <see cref="LocalizedException"/>
        /// </summary>
        public TellaLinOutdatedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must stay identical to those written in GetObjectData, or GetDouble
            // throws a SerializationException while the exception is rebuilt.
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
            // The base call stores the inherited exception state. Without the two AddValue calls,
            // ExpectedVersion and PhysicalVersion could not be restored by the serialization
            // constructor, which reads them under these exact keys.
            base.GetObjectData(info, context);
            info.AddValue("expectedVersion", expectedVersion);
            info.AddValue("physicalVersion", physicalVersion);
        }
    }
}
