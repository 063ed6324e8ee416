using System;
using System.Runtime.Serialization;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    /// <summary>
    /// Entries for a span of days, from the logon date's half-day to the logoff date's.
    /// </summary>
    [DataContract]
    public class TimeEntrySeriesDto
    {
        [DataMember]
        public Guid ProjectId { get; set; }

        [DataMember]
        public Guid? TaskId { get; set; }

        [DataMember]
        public Guid? CustomerId { get; set; }

        [DataMember]
        public DateTime LogonDate { get; set; }

        [DataMember]
        public TimeOfDay LogonTimeOfDay { get; set; }

        [DataMember]
        public DateTime LogoffDate { get; set; }

        [DataMember]
        public TimeOfDay LogoffTimeOfDay { get; set; }
    }
}
