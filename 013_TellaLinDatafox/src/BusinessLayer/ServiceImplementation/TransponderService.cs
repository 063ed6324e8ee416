/*
 * Wraps transponder storage behind the service interface. Each public method first logs its call
 * through the tech log service and then passes the caller's connection on to storage. Loading all
 * transponders is a search with a new, empty search stub. Creating a transponder only returns a
 * new stub and never touches storage. Saving runs in a fixed order: IDs are cut or padded to the
 * configured length, transponders without a user ID are handed to storage for enhancement, and
 * then the whole list is saved. The three dependencies are set once in the constructor and are
 * only read after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Logging;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Dao;

namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    /// <summary>
    /// Represents the implementation of the Transponder service.
    /// </summary>
    public class TransponderService : ITransponderService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransponderService"/> class.
        /// </summary>
        /// <param name="techLogService"></param>
        /// <param name="transponderStorage"></param>
        /// <param name="datafoxConfiguration"></param>
        public TransponderService(ITechLogService techLogService, ITransponderStorage transponderStorage, IDatafoxConfiguration datafoxConfiguration)
        {
            // The constructor does no null checks, so a missing dependency only fails later, when
            // a method uses it.
            TechLogService = techLogService;
            TransponderStorage = transponderStorage;
            DatafoxConfiguration = datafoxConfiguration;
        }

        /// <summary>
        /// Gets the transponder storage.
        /// </summary>
        protected ITransponderStorage TransponderStorage { get; private set; }

        /// <summary>
        /// Gets the log service.
        /// </summary>
        protected ITechLogService TechLogService { get; private set; }


        /// <summary>
        /// Gets the datafox configuration service.
        /// </summary>
        protected IDatafoxConfiguration DatafoxConfiguration { get; private set; }

        /// <inheritdoc />
        public IEnumerable<ITransponder> LoadAllTransponder(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadAllTransponder");
            // No criteria are set on the new search stub here; storage decides what it matches.
            return TransponderStorage.SearchForTransponder(connection, new TransponderSearchStub());
        }

        /// <inheritdoc />
        public ITransponder CreateTransponder(ITellaLinConnection connection)
        { 
            TechLogService.LogMethodInvocation(GetType(), "CreateTransponder");
            // Storage isn't called here; the stub is only written once it is passed to
            // SaveTransponder.
            return new TransponderStub();
        }

        /// <inheritdoc />
        public ITransponder LoadTransponder(ITellaLinConnection connection, Guid transponderId)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadTransponder",transponderId);
            return TransponderStorage.LoadTransponderData(connection, transponderId);
        }

        /// <inheritdoc />
        public IEnumerable<ITransponder> SearchForTransponder(ITellaLinConnection connection, ITransponderSearch transponderSearch)
        {
            TechLogService.LogMethodInvocation(GetType(), "SearchForTransponder", transponderSearch);
            return TransponderStorage.SearchForTransponder(connection, transponderSearch);
        }

        /// <inheritdoc />
        public void SaveTransponder(ITellaLinConnection connection, IEnumerable<ITransponder> transponder)
        {
            // Builds the list once, so the length adjustment, the user ID filter and the save all
            // work on the same objects. A List passed in is used as is, so its items are changed
            // in place. A null argument throws here, because the List constructor rejects null.
            List<ITransponder> transponderList = transponder as List<ITransponder> ?? new List<ITransponder>(transponder);
            // Logging happens before any change, so the log shows the IDs as the caller passed
            // them. Only transponders whose UserId is Guid.Empty go to the enhancement, but every
            // transponder is saved, with its ID already adjusted.
            TechLogService.LogMethodInvocation(GetType(), "SaveTransponder", transponderList);

            // check length of transponder id
            AdjustTransponderLength(connection, transponderList);

            // add transponder to users in datafox
            TransponderStorage.EnhanceTransponderWithUserId(connection, transponderList.Where(t => t.UserId == Guid.Empty).ToList());

            // save transponder to database
            TransponderStorage.SaveTransponderData(connection, transponderList);
        }

        /// <summary>
        /// Adjusts the length of the transponder id to the configured length.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="transponderList"></param>
        private void AdjustTransponderLength(ITellaLinConnection connection, List<ITransponder> transponderList)
        {
            // The settings are loaded once per save, not once per transponder.
            var datafoxSettings = DatafoxConfiguration.LoadDatafoxSettings(connection);
            foreach (var transponder in transponderList)
            {
                // Null, empty or whitespace IDs are skipped, so they don't turn into strings of
                // zeros.
                if (string.IsNullOrWhiteSpace(transponder.TransponderId)) continue;
                // Padding makes the ID at least the configured length. For example, with length 8,
                // "1234" becomes "00001234".
                var transponderId = transponder.TransponderId.PadLeft(datafoxSettings.TransponderLengthOfId, '0');
                // Keeps the rightmost characters up to the configured length, so longer IDs lose
                // their leading characters. With length 8, "ABC123456789" becomes "23456789". A
                // configured length of 0 leaves an empty ID.
                transponder.TransponderId = transponderId.Substring(transponderId.Length - datafoxSettings.TransponderLengthOfId, datafoxSettings.TransponderLengthOfId);                
            }
        }

        /// <inheritdoc />
        public void DeleteTransponder(ITellaLinConnection connection, IEnumerable<Guid> transponderIds)
        {
            TechLogService.LogMethodInvocation(GetType(), "DeleteTransponder", transponderIds);
            TransponderStorage.DeleteTransponderData(connection, transponderIds);
        }
    }
}
