/*
 * Data contract for a user's time account. It holds the user's profile, this month's worked time,
 * overtime, leave and sick-day figures, and a TimeCutAnalyse value. LoggingContextDto carries it
 * as TimeAccount.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.SummaryService.Dto
{
    /// <summary>
    /// A user's balances; a null value is one the service has no figure for.
    /// </summary>
    [DataContract]
    public class TimeAccountDto
    {
        [DataMember]
        public UserProfileDto User { get; set; }

        /// <summary>
        /// WorktimeInMonth and SickDaysInYear are not nullable, so for these two a missing figure
        /// and 0 look the same.
        /// </summary>
        [DataMember]
        public double WorktimeInMonth { get; set; }

        [DataMember]
        public double? TotalOvertimeUntilToday { get; set; }

        [DataMember]
        public double? AnnualLeave { get; set; }

        [DataMember]
        public double? PlannedLeaveDaysInYear { get; set; }

        [DataMember]
        public double? UnplannedLeaveDaysInYear { get; set; }

        [DataMember]
        public double SickDaysInYear { get; set; }

        [DataMember]
        public TimeCutAnalyse TimeCutAnalyse { get; set; }
    }
}
