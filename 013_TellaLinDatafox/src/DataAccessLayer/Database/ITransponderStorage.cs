using System;
using System.Collections.Generic;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the TransponderStorage
    /// </summary>
    public interface ITransponderStorage {
        /// <summary>
        /// Searches the transponder data.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="searchFields">The search fields.</param>
        /// <returns>
        /// IEnumerable with items of type TellaLin.Datafox.DataAccessLayer.Database.ITransponder
        /// </returns>
        IEnumerable<ITransponder> SearchForTransponder(ITellaLinConnection connection, ITransponderSearch searchFields);

        /// <summary>
        /// Saves the transponder data.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponder">The transponder data.</param>
        void SaveTransponderData(ITellaLinConnection connection, IEnumerable<ITransponder> transponder);

        /// <summary>
        /// Loads the transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponderId">The transponder id.</param>
        /// <returns>instance of TellaLin.Datafox.DataAccessLayer.Database.ITransponder</returns>
        ITransponder LoadTransponderData(ITellaLinConnection connection, Guid transponderId);

        /// <summary>
        /// Deletes the transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponderIds">The transponder ids.</param>
        void DeleteTransponderData(ITellaLinConnection connection, IEnumerable<Guid> transponderIds);

        /// <summary>
        /// Enhances the transponder with user id.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponder">The transponders to enhance</param>
        void EnhanceTransponderWithUserId(ITellaLinConnection connection, List<ITransponder> transponder);
    }
}
