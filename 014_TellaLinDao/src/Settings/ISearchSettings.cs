/*
 * Lookup keys for ITpSetting rows. SequenceNr is nullable here, though the setting itself requires
 * it.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public interface ISearchSettings
    {
        bool IsLookupUniqueKeys { get; set; }
        string GroupKey { get; set; }
        Guid? UserId { get; set; }
        string Parameter { get; set; }
        int? SequenceNr { get; set; }
    }
}
