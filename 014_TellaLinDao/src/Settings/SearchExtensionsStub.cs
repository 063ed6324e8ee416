/*
 * Plain settable holder whose keys mirror the GroupKey, ids, Parameter and SequenceNr of
 * TpExtensionStub, plus an IsLookupUniqueKeys flag. Every id and the sequence number are nullable,
 * so any subset of them can stay unset.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public class SearchExtensionsStub : ISearchExtensions
    {
        #region [ ISearchExtensions Members ]

        public bool IsLookupUniqueKeys { get; set; }

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public Guid? ProjectId { get; set; }

        public Guid? TaskId { get; set; }

        public Guid? CustomerId { get; set; }

        public Guid? TimeEntryId { get; set; }

        public Guid? OtherId { get; set; }

        public string Parameter { get; set; }

        public int? SequenceNr { get; set; }

        #endregion [ ISearchExtensions Members ]
    }
}
