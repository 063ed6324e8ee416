using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for TransponderDataSearch containing additional fields for filtering
    /// </summary>
    public interface ITransponderSearch : ITransponder, IEntity, IPagingContext, ISearchCriteria, IAuditEntity {
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        string UserName { get; set; }
    }
}
