/*
 * The essential time entry fields, with start and end given as TimeOfDay values instead of full
 * dates.
 */
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntrySeries : ITimeEntryEssentials
    {
         TimeOfDay LogonTimeOfDay { get; set; }
         TimeOfDay LogoffTimeOfDay { get; set; }
    }
}
