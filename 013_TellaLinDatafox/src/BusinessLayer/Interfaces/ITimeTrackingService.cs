using System.Collections.Generic;
using System.Collections.Specialized;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Datafox.BusinessLayer.Entities;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.Interfaces {
    /// <summary>
    /// Defines the interface for the TimeTrackingService
    /// </summary>
    public interface ITimeTrackingService {
        /// <summary>
        /// Evaluates the input queryString for time tracking logging.
        /// If all required values are set, the route trip is logged to the database.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="queryString">The query string.</param>
        /// <returns>Boolean indicating that logging was sucessful</returns>
        bool EvaluateWorktimeLogging(ITellaLinConnection connection, NameValueCollection queryString);

        /// <summary>
        /// Evaluates the raw dataset for time tracking logging.
        /// If all required values are set, the route trip is logged to the database.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="rawDataset">The raw dataset.</param>
        /// <param name="followUpRecord">Optional follow up record, defines if this record is often requested by the PZE master.</param>
        /// <returns>Boolean indicating raw dataset has been processed and if the follow up record can be removed from PZE Master memory</returns>
        bool EvaluateWorktimeLogging(ITellaLinConnection connection, IPzeTableSet rawDataset, IPzeTableSet followUpRecord);

        /// <summary>
        /// Evaluates the input queryString for time tracking entrance logging.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="queryString">The query string.</param>
        /// <returns>Boolean indicating that logging was sucessful</returns>
        bool EvaluateEntranceLogging(ITellaLinConnection connection, NameValueCollection queryString);

        /// <summary>
        /// Evaluates the raw dataset for time tracking entrance logging.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="rawDataset">The raw dataset.</param>
        /// <returns>Boolean indicating that logging was sucessful</returns>
        bool EvaluateEntranceLogging(ITellaLinConnection connection, IPzeTableSet rawDataset);

        /// <summary>
        /// Evaluate temp pze table set and enhances it with project id and task id.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="rawDataset">Temp pze table set returned by the devices</param>
        /// <returns>Enhanced temp pze table set</returns>
        IPzeTableSet EvaluateProjectAndTask(ITellaLinConnection connection, IPzeTableSet rawDataset);

        /// <summary>
        /// Starts the time tracking.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="data">The data to write.</param>
        /// <param name="loggingMessage">Instance of logging message</param>
        /// <param name="fault">The fault.</param>
        void StartTimeTracking(ITellaLinConnection connection, IPzeTableSet data, ref LoggingMessage loggingMessage, out TpFault fault);

        /// <summary>
        /// Ends the time tracking.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="data">The data.</param>
        /// <param name="loggingMessage">Instace of logging message</param>
        /// <param name="fault">The fault.</param>
        void EndTimeTracking(ITellaLinConnection connection, IPzeTableSet data, ref LoggingMessage loggingMessage, out TpFault fault);

        /// <summary>
        /// Archives the logs.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <param name="records">The records.</param>
        void ArchiveLogs(ITellaLinConnection connection, List<IPzeTableSet> records);

        /// <summary>
        /// Loads all unprocessed temp pze table sets.
        /// </summary>
        /// <param name="connection">Connection to tellaLin database.</param>
        /// <returns>List of unprocessed items</returns>
        IEnumerable<IPzeTableSet> LoadUnprocessedArchiveLogs(ITellaLinConnection connection);
    }
}
