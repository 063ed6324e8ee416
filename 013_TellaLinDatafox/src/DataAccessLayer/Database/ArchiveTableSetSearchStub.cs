/*
 * A plain property bag for archive searches. It combines paging context with the fields of a time
 * entry and of an archive record, and adds a date range, a free-text value and a faulty-entry
 * filter.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class ArchiveTableSetSearchStub : PagingContextStub, IArchiveTableSetSearch
    {
        #region IPzeTableSet

        public TimeEntryUsage Usage { get; set; }

        public string TransponderId { get; set; }

        public DateTime LoggedTime { get; set; }

        public Guid UserId { get; set; }

        public string SaveAsName { get; set; }

        public Guid ProjectId { get; set; }

        public Guid TaskId { get; set; }

        public string ProjectName { get; set; }

        public string TaskName { get; set; }

        public int State { get; set; }

        public string EntranceReader { get; set; }

        public string SerialNr { get; set; }
        #endregion

        #region IArchiveTableSet

        public DateTime? Processed { get; set; }

        public string Error { get; set; }

        public Enums.LoggingResult Result { get; set; }
        #endregion

        #region IArchiveTableSetSearch

        /// <summary>
        /// Both bounds are nullable, so either side of the range can be left unset independently.
        /// </summary>
        public DateTime? SearchFromDate { get; set; }

        public DateTime? SearchToDate { get; set; }

        public string SearchValue { get; set; }

        /// <summary>
        /// Holds three states (null, true or false), so a caller can leave this filter unset
        /// instead of forcing a yes or no.
        /// </summary>
        public bool? ShowFaultyEntries { get; set; }
        #endregion
    }
}
