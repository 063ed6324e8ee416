/*
 * Interval tests on the LogonTime and ActiveLogoffTime of two time entries, which MergeTimeEntry
 * uses to decide how to cut existing entries. Entries that only touch, one ending exactly when the
 * other starts, match none of these tests, so IsOverlapping is false for 8:00-9:00 and 9:00-10:00.
 */
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class TimeEntryExtensions
    {
        /// <summary>
        /// Overlapps, surrounds or is surrounded by the other time entry
        /// </summary>
        public static bool IsOverlapping(this TimeEntry entry, TimeEntry check)
        {
            return entry.IsSurroundedBy(check) || check.IsSurroundedBy(entry) ||
                   entry.IsLogonTimeOverlapping(check) || entry.IsLogoffTimeOverlapping(check);
        }

        /// <summary>
        /// The given time entry is surrounded by the second one
        /// </summary>
        public static bool IsSurroundedBy(this TimeEntry entry, TimeEntry surroundedBy)
        {
            // An identical span counts; otherwise the outer entry must start no later and end
            // strictly later, so 9:00-10:00 is not surrounded by 8:00-10:00.
            return surroundedBy.LogonTime == entry.LogonTime && 
                   surroundedBy.ActiveLogoffTime == entry.ActiveLogoffTime ||
                   (surroundedBy.LogonTime <= entry.LogonTime && surroundedBy.ActiveLogoffTime > entry.ActiveLogoffTime);
        }

        public static bool IsLogonTimeOverlapping(this TimeEntry first, TimeEntry second)
        {
            return second.LogonTime <= first.LogonTime && second.ActiveLogoffTime > first.LogonTime &&
                   second.ActiveLogoffTime <= first.ActiveLogoffTime;
        }

        public static bool IsLogoffTimeOverlapping(this TimeEntry first, TimeEntry second)
        {
            return second.ActiveLogoffTime >= first.ActiveLogoffTime && second.LogonTime >= first.LogonTime &&
                   second.LogonTime < first.ActiveLogoffTime;
        }
    }
}
