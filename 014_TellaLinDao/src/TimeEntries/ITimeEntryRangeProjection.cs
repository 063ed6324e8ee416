/*
 * Only the user and the logon and logoff times of a time entry.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{    
    public interface ITimeEntryRangeProjection
    {
        Guid UserId { get; set; }
        DateTime LogonTime { get; set; }
        DateTime LogoffTime { get; set; }
    }
}
