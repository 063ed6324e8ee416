/*
 * Adds nothing to PagingContextDto, so it carries only the paging members.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [DataContract]
    public class TimeEntrySearchDto : PagingContextDto
    {
    }
}
