using System;

namespace TellaLin.Dao.Core {
    /// <summary>
    /// Represents an Entity in the meaning of the TellaLin application suite.
    /// </summary>
    public interface IEntity {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        Guid Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is new.
        /// </summary>
        /// <value><c>true</c> if this instance is new; otherwise, <c>false</c>.</value>
        bool IsNew { get; set; }
    }
}
