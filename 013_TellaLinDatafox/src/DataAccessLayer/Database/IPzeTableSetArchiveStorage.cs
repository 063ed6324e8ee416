using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the ArchiveStorage
    /// </summary>
    public interface IPzeTableSetArchiveStorage {
        /// <summary>
        /// Saves the PZE table set as archived item.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="tableSet">The table set.</param>
        /// <returns>The instace of the IArchiveTableSet</returns>
        IArchiveTableSet ArchivePzeTableSet(ITellaLinConnection connection, IPzeTableSet tableSet);
        
        /// <summary>
        /// Sets the logging result and an error message if something went wrong.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="archivedSet">The archived set.</param>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        void MarkArchivedTableSetAsProcessed(ITellaLinConnection connection, IArchiveTableSet archivedSet, LoggingResult result, string error);

        /// <summary>
        /// Searches the archive PZE table sets.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="search">The search.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IArchiveTableSet</returns>
        IEnumerable<IArchiveTableSet> SearchArchivePzeTableSets(ITellaLinConnection connection, IArchiveTableSetSearch search);

        /// <summary>
        /// Load all unprocessed logs.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>IEnumerable of TellaLin.Datafox.DataAccessLayer.Database.IPzeTableSet</returns>
        IEnumerable<IPzeTableSet> LoadUnprocessedArchiveLogs(ITellaLinConnection connection);

        /// <summary>
        /// Archives the logs.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="records">The records.</param>
        void ArchiveLogs(ITellaLinConnection connection, List<IPzeTableSet> records);
    }
}
