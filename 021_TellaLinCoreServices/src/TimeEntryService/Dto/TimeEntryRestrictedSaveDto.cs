using System.Runtime.Serialization;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [DataContract]
    public class TimeEntryRestrictedSaveDto
    {
    }
}
