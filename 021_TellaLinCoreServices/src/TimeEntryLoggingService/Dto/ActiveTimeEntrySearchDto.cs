/*
 * Search contract for running entries that adds nothing to PagingContextDto's paging members.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    public class ActiveTimeEntrySearchDto : PagingContextDto
    {
    }
}
