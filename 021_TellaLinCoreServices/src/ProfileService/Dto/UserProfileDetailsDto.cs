/*
 * Extends UserProfileDto with a profile's contract details: leave, overtime limits and cut mode,
 * journey time, personnel number and work contract. It also holds the HolidayService country and
 * region. UserProfileDataDto carries it as Details.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.HolidayService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [DataContract]
    public class UserProfileDetailsDto : UserProfileDto
    {
        [DataMember]
        public double AnnualLeaveAsDays { get; set; }

        [DataMember]
        public double ChargingJourneyTime { get; set; }

        /// <summary>
        /// Country and Region are nested contracts holding only a name, and both stay null unless
        /// set.
        /// </summary>
        [DataMember]
        public CountryDto Country { get; set; }

        [DataMember]
        public RegionDto Region { get; set; }

        [DataMember]
        public bool IsOvertimeAboveLimitPaid { get; set; }

        [DataMember]
        public LeaveCarryForward LeaveCarryForward { get; set; }

        [DataMember]
        public LeaveExpiration LeaveExpiration { get; set; }

        /// <summary>
        /// MaximumOvertime and OvertimeStartsAt are plain doubles, so an unset value arrives as 0.
        /// </summary>
        [DataMember]
        public double MaximumOvertime { get; set; }

        [DataMember]
        public OvertimeCutMode OvertimeCutMode { get; set; }

        [DataMember]
        public double OvertimeStartsAt { get; set; }

        /// <summary>
        /// PersonnelNumber is a free string that the contract does not check.
        /// </summary>
        [DataMember]
        public string PersonnelNumber { get; set; }

        [DataMember]
        public WorkContract WorkContract { get; set; }
    }
}
