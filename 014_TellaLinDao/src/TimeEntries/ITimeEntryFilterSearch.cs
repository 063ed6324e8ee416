/*
 * Search criteria over ICoreAuditEntitySearch by user and confidentiality, with a DeepLoad flag
 * for loading related data.
 */
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;
using System;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntryFilterSearch : ICoreAuditEntitySearch
    {
        Guid UserId { get; set; }
        Confidentiality Confidentiality { get; set; }
        bool DeepLoad { get; set; }
    }
}
