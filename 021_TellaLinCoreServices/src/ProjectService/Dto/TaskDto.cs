/*
 * Data contract for one task: identity from EntityDto, a name id and description, a cost factor, a
 * deletion flag and the TimeEntryType it is used for.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    [DataContract]
    public class TaskDto : EntityDto
    {
        [DataMember]
        public double CostFactor { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public string TaskDescription { get; set; }

        [DataMember]
        public string TaskNameId { get; set; }

        /// <summary>
        /// Usage has the same TimeEntryType that TimeEntrySaveDto.Usage holds.
        /// </summary>
        [DataMember]
        public TimeEntryType Usage { get; set; }
    }
}
