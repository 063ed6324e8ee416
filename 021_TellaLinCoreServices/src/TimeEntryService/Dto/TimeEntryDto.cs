using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// A finished time entry as it is shown. BackgroundColor and TextColor hold 0xRRGGBB values.
    /// </summary>
    [DataContract]
    public class TimeEntryDto : AuditEntityDto
    {
        [DataMember]
        public DateTime LogonTime { get; set; }

        [DataMember]
        public DateTime LogoffTime { get; set; }

        [DataMember]
        public double BreakTime { get; set; }

        [DataMember]
        public double WorkTime { get; set; }

        [DataMember]
        public Guid ProjectId { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        [DataMember]
        public Guid TaskId { get; set; }

        [DataMember]
        public string TaskName { get; set; }

        [DataMember]
        public Guid CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsImportant { get; set; }

        [DataMember]
        public bool IsOnSite { get; set; }

        [DataMember]
        public int BackgroundColor { get; set; }

        [DataMember]
        public int TextColor { get; set; }

        [DataMember]
        public TimeEntryType Usage { get; set; }
    }
}
