/*
 * The serialized form of a user profile: the inherited entity fields plus LogonName, UserName,
 * SaveAsName and Email, each sent as a data member.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class UserProfileDto : EntityDto
    {
        [DataMember]
        public string LogonName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string SaveAsName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
