/*
 * Declares no members beyond UserProfileDto, so it carries exactly that contract's data.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [DataContract]
    public class UserProfileSensitiveDto : UserProfileDto
    {
    }
}
