using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// A completed time entry (TimeEntryStub); the names of its project, task and user are not
    /// stored with it.
    /// </summary>
    [Serializable]
    [Table("TP_TIMEENTRIES")]
    public class TimeEntry : Entity, IAuditEntity
    {
        public Guid UserId { get; set; }
        public Guid ProjectId { get; set; }
        public Guid TaskId { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime LogonTime { get; set; }
        public DateTime LogoffTime { get; set; }
        public double BreakTime100 { get; set; }
        public double WorkTime100 { get; set; }
        public double DurationAsDay { get; set; }
        public TimeEntryType Usage { get; set; }
        public bool IsPaid { get; set; }
        public string Description { get; set; }
        public bool IsImportant { get; set; }
        public bool IsOnSite { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime Created { get; set; }
        public Guid LastUpdateBy { get; set; }
        public DateTime LastUpdate { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new TimeEntry();
        }
    }

    /// <summary>
    /// The running recording of a user (ActiveTimeEntryStub), at most one per user; a break is
    /// running while BreakStartTime is later than BreakEndTime.
    /// </summary>
    [Serializable]
    [Table("TP_ACTIVETIMEENTRIES")]
    public class ActiveTimeEntry : TimeEntry
    {
        public DateTime BreakStartTime { get; set; }
        public DateTime BreakEndTime { get; set; }
        public DateTime LockTime { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new ActiveTimeEntry();
        }
    }
}
