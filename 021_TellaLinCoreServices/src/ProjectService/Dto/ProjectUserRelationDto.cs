using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// A user's assignment to a project. A null rate or time means the project's own value applies.
    /// </summary>
    [DataContract]
    public class ProjectUserRelationDto : UserProfileDto
    {
        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public UserRights UserRights { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }

        [DataMember]
        public double? MaxWorkingTime { get; set; }

        [DataMember]
        public double? ChargingJourneyTime { get; set; }

        [DataMember]
        public double? PricePerHour { get; set; }
    }
}
