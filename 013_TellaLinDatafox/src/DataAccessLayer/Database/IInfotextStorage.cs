using System;
using System.Collections.Generic;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the InfotextStorage
    /// </summary>
    public interface IInfotextStorage {
        /// <summary>
        /// Searches the infotexts.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infotextSearch">The info text search.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IInfotext</returns>
        IEnumerable<IInfotext> SearchInfotexts(ITellaLinConnection connection, IInfotext infotextSearch);

        /// <summary>
        /// Deletes the infotexts.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infoTextIds">The info text ids.</param>
        void DeleteInfotexts(ITellaLinConnection connection, IEnumerable<Guid> infoTextIds);

        /// <summary>
        /// Loads an infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infoTextId">The Id of the infotext to load</param>
        /// <returns>IInfotext</returns>
        IInfotext LoadInfotext(ITellaLinConnection connection, Guid infoTextId);

        /// <summary>
        /// Saves the infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infotext">The infotext.</param>
        void SaveInfotext(ITellaLinConnection connection, IInfotext infotext);

        /// <summary>
        /// Creates the infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="userId">Optional ID to restrict new infotext to one user.</param>
        /// <returns>IInfotext</returns>
        IInfotext CreateInfotext(ITellaLinConnection connection, Guid? userId);
    }
}
