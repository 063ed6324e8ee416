/*
 * Data contract for saving a time entry: start and end time, break, description, three flags, last
 * update, logon name, and project, task and customer ids with a usage type. TimeEntryDto derives
 * from it and adds work time, names and colors.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// A time entry as it is saved. The member set is the one the synchronize mappings check as
    /// complete.
    /// </summary>
    [DataContract]
    public class TimeEntrySaveDto : AuditEntityDto
    {
        [DataMember]
        public DateTime LogonTime { get; set; }

        /// <summary>
        /// LogoffTime is not nullable, so a saved entry always carries an end time;
        /// ActiveTimeEntryDto has no such member.
        /// </summary>
        [DataMember]
        public DateTime LogoffTime { get; set; }

        [DataMember]
        public double BreakTime { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool HasBeenPaid { get; set; }

        [DataMember]
        public bool IsImportant { get; set; }

        [DataMember]
        public bool IsOnSite { get; set; }

        /// <summary>
        /// LastUpdate is not nullable, so an unset value arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        public string LogonName { get; set; }

        /// <summary>
        /// ProjectId, TaskId and CustomerId are plain Guids, so an entry that lacks one carries
        /// Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid ProjectId { get; set; }

        [DataMember]
        public Guid TaskId { get; set; }

        [DataMember]
        public Guid CustomerId { get; set; }

        [DataMember]
        public TimeEntryType Usage { get; set; }
    }
}
