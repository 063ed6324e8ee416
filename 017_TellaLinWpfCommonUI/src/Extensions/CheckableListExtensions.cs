/*
 * Merges a new time entry into a list so that no existing entry keeps time the new one covers, and
 * returns a new list with the new entry appended. Existing entries are dropped, split in two or
 * trimmed at one end, using the predicates in TimeEntryExtensions, and each changed piece is a
 * fresh TimeEntry built from the old entry's Entity.
 */
using System.Collections.Generic;
using System.Linq;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Extensions.CheckedList;

namespace TellaLin.Wpf.Common.UI.Extensions
{
    public static class CheckableListExtensions
    {
        /// <summary>
        /// Adds the time entry and cut overlapping/surrounding time entries
        /// If passed item is altered, a new instance is created and added to the list
        /// </summary>
        public static CheckableList<TimeEntry, AuditEntityDto> MergeTimeEntry(
            this CheckableList<TimeEntry, AuditEntityDto> list, TimeEntry timeEntry)
        {
            IEnumerable<TimeEntry> changed = list.AsEnumerable();

            // Entries lying inside the new one, or having exactly its span, are dropped before any
            // trimming.
            changed = changed.Where(entry => !entry.IsSurroundedBy(timeEntry));

            // Entries that contain the new one and start earlier are split, so 8:00-12:00 with a
            // new 9:00-10:00 becomes 8:00-9:00 and 10:00-12:00.
            var overlapping = changed.Where(entry => timeEntry.IsSurroundedBy(entry) && timeEntry.LogonTime > entry.LogonTime).ToList();

            changed = changed.Except(overlapping);

            foreach (var overlap in overlapping)
            {
                var cut1 = new TimeEntry(overlap.Entity) { LogoffTime = timeEntry.LogonTime };
                var cut2 = new TimeEntry(overlap.Entity) { LogonTime = timeEntry.ActiveLogoffTime };

                cut1.UpdateWorkingTime();
                cut2.UpdateWorkingTime();

                changed = changed.Concat(new[] { cut1, cut2 });
            }

            // The new entry covers this entry's start, so 10:00-12:00 with a new 9:00-11:00 keeps
            // 11:00-12:00.
            var logonOverlapping = changed.Where(entry => entry.IsLogonTimeOverlapping(timeEntry)).ToList();

            changed = changed.Except(logonOverlapping);
            changed = changed.Concat(logonOverlapping.Select(cut =>
            {
                var entry = new TimeEntry(cut.Entity) { LogonTime = timeEntry.ActiveLogoffTime };
                entry.UpdateWorkingTime();
                return entry;
            }));

            // The new entry covers this entry's end, so 8:00-10:00 with a new 9:00-10:00 keeps
            // 8:00-9:00.
            var logoffOverlapping = changed.Where(entry => entry.IsLogoffTimeOverlapping(timeEntry)).ToList();

            changed = changed.Except(logoffOverlapping);
            changed = changed.Concat(logoffOverlapping.Select(cut =>
            {
                var entry = new TimeEntry(cut.Entity) { LogoffTime = timeEntry.LogonTime };
                entry.UpdateWorkingTime();
                return entry;
            }));

            return new CheckableList<TimeEntry, AuditEntityDto>(changed.Concat(new[] { timeEntry }));
        }
    }
}
