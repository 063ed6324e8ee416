using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using System;
using System.Collections.Generic;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for infotext, entry for infotexts that should be send to the datafox devices.
    /// </summary>
    public interface IInfotext : IEntity {
        /// <summary>
        /// Gets or sets the type of the infotext <see cref="InfoType"/>
        /// </summary>
        /// <value>The type of the infotext.</value>
        InfoType InfoType { get; set; }
        
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        string Text { get; set; }

        /// <summary>
        /// Gets or sets whom this infotext is valid for <see cref="ValidFor"/>
        /// </summary>
        /// <value>The context.</value>
        ValidFor Context { get; set; }

        /// <summary>
        /// Gets or sets the users an Infotext is restricted to.
        /// </summary>
        /// <value>The users.</value>
        List<ICoreUser> Users { get; set; }

        /// <summary>
        /// Gets or sets the timeframe of the Infotext, date from.
        /// </summary>
        /// <value>The valid since.</value>
        DateTime? ValidSince { get; set; }

        /// <summary>
        /// Gets or sets the timeframe of the Infotext, date to.
        /// </summary>
        /// <value>The valid until.</value>
        DateTime? ValidUntil { get; set; }        
    }
}
