/*
 * A time entry still being recorded, adding break start and end, a lock time and a read-only
 * current work time.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    public interface IActiveTimeEntry : ITimeEntry
    {
        /// <summary>
        /// DataObjectField arguments are primary key, identity and nullable, so this column is
        /// marked as identity, not key and not nullable.
        /// </summary>
        [System.ComponentModel.DataObjectField(false, true, false)]
        DateTime BreakStartTime { get; set; }
        [System.ComponentModel.DataObjectField(false, false, false, int.MaxValue)]
        DateTime BreakEndTime { get; set; }
        double CurrentWorktime100 { get; }
        [System.ComponentModel.DataObjectField(false, false, false, int.MaxValue)]
        DateTime LockTime { get; set; }
    }
}
