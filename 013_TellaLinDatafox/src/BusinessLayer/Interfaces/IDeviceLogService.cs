using System;
using System.Collections.Generic;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Dao;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// Defines the interface for the DeviceLogService
    /// </summary>
    public interface IDeviceLogService {
        /// <summary>
        /// Archives a successfull request
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="device">Device of type IDevice.</param>
        /// <param name="uploadType">Defines the type of personell data that has been uploaded.</param>
        void ArchiveDeviceUploadSuccess(ITellaLinConnection connection, IDevice device, UploadType uploadType);

        /// <summary>
        /// Archives an upload error
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="device">Device of type IDevice.</param>
        /// <param name="uploadType">Defines the type of personell data that should have been uploaded.</param>
        /// <param name="exception">Exception to log.</param>
        void ArchiveDeviceUploadError(ITellaLinConnection connection, IDevice device, UploadType uploadType, Exception exception);

        /// <summary>
        /// Reads the log from database
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="daysToLoad">Defines the number of days to load.</param>
        /// <returns>List of device log entries</returns>
        IEnumerable<IDeviceLog> LoadDeviceLog(ITellaLinConnection connection, int daysToLoad);

        /// <summary>
        /// Loads the archive table set.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="daysToLoad">The days to load.</param>
        /// <param name="maxResults">The max results.</param>
        /// <param name="searchString">The search string.</param>
        /// <returns>A list of archived table sets</returns>
        IEnumerable<IArchiveTableSet> LoadArchiveTableSets(
            ITellaLinConnection connection,
            int daysToLoad,
            int maxResults,
            string searchString);

        /// <summary>
        /// Searches the archived PZE table sets.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="search">The search.</param>
        /// <returns>List of results</returns>
        IEnumerable<IArchiveTableSet> SearchArchivedTableSets(ITellaLinConnection connection, IArchiveTableSetSearch search);
    }
}
