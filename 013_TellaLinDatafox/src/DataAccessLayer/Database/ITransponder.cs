using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using System;
using System.Collections.Generic;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the TransponderData
    /// </summary>
    public interface ITransponder : IEntity {
        /// <summary>
        /// Gets or sets the transponder id.
        /// </summary>
        /// <value>The transponder id.</value>
        string TransponderId { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>The user.</value>
        ICoreUser User { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        Guid UserId { get; set; }

        /// <summary>
        /// Gets or sets the context <see cref="ValidFor"/>
        /// </summary>
        /// <value>The context.</value>
        ValidFor Context { get; set; }

        /// <summary>
        /// Gets or sets the valid pze master list.
        /// </summary>
        /// <value>The valid pze master list.</value>
        List<IDevice> ValidPzeMasters { get; set; }
    }
}
