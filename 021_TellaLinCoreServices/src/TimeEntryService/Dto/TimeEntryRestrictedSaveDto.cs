using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// What a user without the manage permission may change on a time entry or on the running
    /// one: its assignment and notes, not its times. 017's TimeEntryDtoMapping fills it from the
    /// entry's members of the same names.
    /// </summary>
    [DataContract]
    public class TimeEntryRestrictedSaveDto : EntityDto
    {
        [DataMember]
        public Guid ProjectId { get; set; }

        [DataMember]
        public Guid TaskId { get; set; }

        [DataMember]
        public Guid CustomerId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsImportant { get; set; }

        [DataMember]
        public bool IsOnSite { get; set; }
    }
}
