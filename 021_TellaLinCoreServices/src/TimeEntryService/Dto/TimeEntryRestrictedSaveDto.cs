using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// What a user without the right to manage time entries may change of one of his entries (or of
    /// his running one): its project, task, customer and description, not its times.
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
    }
}
