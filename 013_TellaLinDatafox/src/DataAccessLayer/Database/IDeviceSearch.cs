using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for PzeMasterSearch which contains additional fields for filtering
    /// </summary>
    public interface IDeviceSearch : IDevice, IEntity {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is service requested.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is service requested; otherwise, <c>false</c>.
        /// </value>
        bool IsServiceRequested { get; set; }
    }
}
