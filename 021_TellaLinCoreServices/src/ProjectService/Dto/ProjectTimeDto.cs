/*
 * Data contract that declares no data members, so it carries no values.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    [DataContract]
    public class ProjectTimeDto
    {
    }
}
