/*
 * Declares no members beyond EntityDto's Id, so it carries just an identity.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [DataContract]
    public class UserGroupDto : EntityDto
    {
    }
}
