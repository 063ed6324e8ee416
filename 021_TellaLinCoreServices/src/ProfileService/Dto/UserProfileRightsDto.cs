/*
 * Extends UserProfileDto with the user's UserRights; UserProfileDataDto carries it as Rights.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [DataContract]
    public class UserProfileRightsDto : UserProfileDto
    {
        [DataMember]
        public UserRights UserRights { get; set; }
    }
}
