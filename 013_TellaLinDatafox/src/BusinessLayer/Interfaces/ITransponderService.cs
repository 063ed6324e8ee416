using System;
using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// Defines the interface for the TransponderService
    /// </summary>
    public interface ITransponderService {
        /// <summary>
        /// Loads all transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>List of TellaLin.Datafox.DataAccessLayer.Database.ITransponder</returns>
        IEnumerable<ITransponder> LoadAllTransponder(ITellaLinConnection connection);

        /// <summary>
        /// Creates a new transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>new instance of TellaLin.Datafox.DataAccessLayer.Database.ITransponder</returns>
        ITransponder CreateTransponder(ITellaLinConnection connection);

        /// <summary>
        /// Loads the transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponderId">The transponder id.</param>
        /// <returns>instance of TellaLin.Datafox.DataAccessLayer.Database.ITransponder</returns>
        ITransponder LoadTransponder(ITellaLinConnection connection, Guid transponderId);

        /// <summary>
        /// Searches for transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponderSearch">The transponder search.</param>
        /// <returns>List of TellaLin.Datafox.DataAccessLayer.Database.ITransponder</returns>
        IEnumerable<ITransponder> SearchForTransponder(ITellaLinConnection connection, ITransponderSearch transponderSearch);

        /// <summary>
        /// Saves the transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponder">The transponder.</param>
        void SaveTransponder(ITellaLinConnection connection, IEnumerable<ITransponder> transponder);

        /// <summary>
        /// Deletes the transponder.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="transponderIds">The transponder ids.</param>
        void DeleteTransponder(ITellaLinConnection connection, IEnumerable<Guid> transponderIds);
    }
}
