/*
 * Search contract for projects: paging from PagingContextDto, free text in GenericSearch, a
 * life-cycle value, and two flags named for enriching results with tasks and with the user-defined
 * customer.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    [DataContract]
    public class ProjectSearchDto : PagingContextDto
    {
        [DataMember]
        public bool EnrichWithTasks { get; set; }

        [DataMember]
        public bool EnrichWithUserDefinedCustomer { get; set; }

        [DataMember]
        public string GenericSearch { get; set; }

        /// <summary>
        /// ProjectLifeCycle is not nullable, so every search carries a life-cycle value, the enum's
        /// default if unset.
        /// </summary>
        [DataMember]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }
    }
}
