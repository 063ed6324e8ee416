/*
 * Adds nothing to UserProfileDto, so it serializes just as that contract does.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [DataContract]
    public class UserGroupSaveMemberDto : UserProfileDto
    {
    }
}
