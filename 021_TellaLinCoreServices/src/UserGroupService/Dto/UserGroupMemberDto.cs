/*
 * A user's profile plus the name of one group he is in, so a user in two groups appears in two
 * rows.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    /// <summary>
    /// One user's membership in one group.
    /// </summary>
    [DataContract]
    public class UserGroupMemberDto : UserProfileDto
    {
        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public bool IsAssistant { get; set; }
    }
}
