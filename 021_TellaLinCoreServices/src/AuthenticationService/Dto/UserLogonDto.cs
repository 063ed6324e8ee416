/*
 * Adds no members and carries the UserProfileDto contract under its own type name.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class UserLogonDto : UserProfileDto
    {
    }
}
