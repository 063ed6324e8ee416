using System;
using TellaLin.Dao.Core;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// IArchiveTableSet
    /// </summary>
    public interface IArchiveTableSet : IPzeTableSet, IEntity {
        /// <summary>
        /// Gets or sets the time when the PZE master received this pzetableset
        /// </summary>
        /// <value>The created.</value>
        DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets the time when the tellaLin server has processed this pzetableset.
        /// </summary>
        /// <value>The processed.</value>
        DateTime? Processed { get; set; }

        /// <summary>
        /// An error message may occur during logging.
        /// </summary>
        /// <value>The error.</value>
        string Error { get; set; }

        /// <summary>
        /// Gets or sets the logging result.
        /// </summary>
        /// <value>The result.</value>
        LoggingResult Result { get; set; }
    }
}
