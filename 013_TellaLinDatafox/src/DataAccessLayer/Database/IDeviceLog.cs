using System;
using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines he interface for devlog
    /// </summary>
    public interface IDeviceLog : IEntity {
        /// <summary>
        /// The date entry was created
        /// </summary>
        /// <value>Date and time</value>
        DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the connection.
        /// </summary>
        /// <value>The connection.</value>
        string Connection { get; set; }

        /// <summary>
        /// Gets or sets the type of the upload.
        /// </summary>
        /// <value>The type of the upload.</value>
        UploadType UploadType { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error.</value>
        string Error { get; set; }
    }
}
