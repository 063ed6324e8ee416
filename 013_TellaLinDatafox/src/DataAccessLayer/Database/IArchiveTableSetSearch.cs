using System;
using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for Search
    /// </summary>
    public interface IArchiveTableSetSearch : IArchiveTableSet, IPzeTableSet, IEntity, IPagingContext, ISearchCriteria, IAuditEntity {
        /// <summary>
        /// Gets or sets the search from date.
        /// </summary>
        /// <value>
        /// The search from date.
        /// </value>
        DateTime? SearchFromDate { get; set; }

        /// <summary>
        /// Gets or sets the search to date.
        /// </summary>
        /// <value>
        /// The search to date.
        /// </value>
        DateTime? SearchToDate { get; set; }

        /// <summary>
        /// Gets or sets the search value.
        /// </summary>
        /// <value>
        /// The search value.
        /// </value>
        string SearchValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show faulty entries].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show faulty entries]; otherwise, <c>false</c>.
        /// </value>
        bool? ShowFaultyEntries { get; set; }
    }
}
