using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.SyncService.Dto
{
    /// <summary>
    /// LastSyncTime is null for a profile that was never synchronized.
    /// </summary>
    [DataContract]
    public class SyncUserProfileDto : UserProfileDto
    {
        [DataMember]
        public DateTime? LastSyncTime { get; set; }
    }
}
