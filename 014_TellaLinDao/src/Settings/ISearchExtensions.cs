/*
 * Lookup keys for ITpExtension rows: the same group key, ids, parameter and sequence number. All
 * are optional and nullable, so unset criteria can stay null.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public interface ISearchExtensions
    {
        bool IsLookupUniqueKeys { get; set; }
        string GroupKey { get; set; }

        Guid? UserId { get; set; }
        Guid? ProjectId { get; set; }
        Guid? TaskId { get; set; }
        Guid? CustomerId { get; set; }
        Guid? TimeEntryId { get; set; }
        Guid? OtherId { get; set; }

        string Parameter { get; set; }
        int? SequenceNr { get; set; }
    }
}
