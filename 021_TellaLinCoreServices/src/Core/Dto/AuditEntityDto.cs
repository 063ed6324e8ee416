using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
    /// <summary>
    /// Base of the finished and the running time entry, so both can stand in one list.
    /// </summary>
    [DataContract]
    public class AuditEntityDto : EntityDto
    {
    }
}
