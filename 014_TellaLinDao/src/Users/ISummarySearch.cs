/*
 * Criteria for selecting summaries: user and time-frame filtering modes, an explicit user id list,
 * and a reporting start and end.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    public interface ISummarySearch : ICoreAuditEntitySearch
    {
        UserFiltering UserFiltering { get; set; }
        TimeFrameFiltering TimeFrameFiltering { get; set; }
        List<Guid> FilterUsers { get; set; }
        DateTime StartReporting { get; set; }
        DateTime EndReporting { get; set; }
    }
}
