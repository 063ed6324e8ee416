/*
 * Extends UserProfileDto with a profile's starting balances for leave, overtime and sick days.
 * UserProfileDataDto carries it as Defaults.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [DataContract]
    public class UserProfileDefaultsDto : UserProfileDto
    {
        [DataMember]
        public double AdditionalLeaveAsDays { get; set; }

        /// <summary>
        /// The type and the member are both named LeaveSettting. The DataMember sets no Name, so
        /// renaming the property changes the wire name.
        /// </summary>
        [DataMember]
        public LeaveSettting LeaveSettting { get; set; }

        [DataMember]
        public double PreviousOvertime { get; set; }

        [DataMember]
        public double PreviousSickdays { get; set; }

        [DataMember]
        public double RemainingLeaveAsDays { get; set; }
    }
}
