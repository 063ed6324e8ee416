using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.WorkModelService.Dto
{
    /// <summary>
    /// One day of a work model; EstimatedDuration and WorkingTime are hours.
    /// </summary>
    [DataContract]
    public class WorkdayDto
    {
        [DataMember]
        public DateTime BeginOfWork { get; set; }

        [DataMember]
        public double EstimatedDuration { get; set; }

        [DataMember]
        public bool HasToWork { get; set; }

        [DataMember]
        public double WorkingTime { get; set; }
    }
}
