/*
 * Pairs a user profile with its picture as raw bytes in ImageData; the array is null unless set.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [DataContract]
    public class UserProfileImageDto : UserProfileDto
    {
        [DataMember]
        public byte[] ImageData { get; set; }
    }
}
