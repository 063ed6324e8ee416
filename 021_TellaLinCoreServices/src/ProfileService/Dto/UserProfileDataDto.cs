using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// One user profile with its parts, as the profile export and import handle it. PasswordWriteOnly
    /// goes to the service only; IsPasswordSet is what comes back.
    /// </summary>
    [DataContract]
    public class UserProfileDataDto
    {
        [DataMember]
        public UserProfileDto Profile { get; set; }

        [DataMember]
        public UserProfileDetailsDto Details { get; set; }

        [DataMember]
        public UserProfileDefaultsDto Defaults { get; set; }

        [DataMember]
        public UserProfileRightsDto Rights { get; set; }

        [DataMember]
        public bool IsPasswordSet { get; set; }

        [DataMember]
        public string PasswordWriteOnly { get; set; }
    }
}
