using System;
using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// Defines the interface for the InfotextService
    /// </summary>
    public interface IInfotextService {
        /// <summary>
        /// Searches the infotexts.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="restrictToUserId">The user identifier.</param>
        /// <param name="onlyActive">if set to <c>true</c> [only active].</param>
        /// <returns>List of TellaLin.Datafox.DataAccessLayer.Database.IInfotext</returns>
        List<IInfotext> SearchInfotexts(ITellaLinConnection connection, Guid? restrictToUserId, bool onlyActive);

        /// <summary>
        /// Creates a new infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="userId">Optional ID to restrict new infotext to one user.</param>
        /// <returns>Instance of TellaLin.Datafox.DataAccessLayer.Database.IInfotext</returns>
        IInfotext CreateInfotext(ITellaLinConnection connection, Guid? userId);

        /// <summary>
        /// Loads the infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infotextId">The Id of the infotext to load</param>
        /// <returns>Instance of TellaLin.Datafox.DataAccessLayer.Database.IInfotext</returns>
        IInfotext LoadInfotext(ITellaLinConnection connection, Guid infotextId);

        /// <summary>
        /// Saves an infotext.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infotext">The infotext.</param>
        void SaveInfotext(ITellaLinConnection connection, IInfotext infotext);

        /// <summary>
        /// Deletes an enumerable of infotexts.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="infotextIds">The infotext ids.</param>
        void DeleteInfotexts(ITellaLinConnection connection, IEnumerable<Guid> infotextIds);
    }
}
