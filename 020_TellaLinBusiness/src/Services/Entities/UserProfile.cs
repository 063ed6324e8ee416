/*
 * Maps a user row of TP_USERS to properties: logon data, rights and the contract, overtime and
 * leave defaults. SummaryService loads it with FlatLoad and turns it into an IUser through
 * UserService.ToUser, then reads fields of the same names from that IUser.
 */
using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// The stored profile of a user in the core user table: the account and the defaults the
    /// business services calculate with. The user services hand it out as a UserStub.
    /// </summary>
    [Serializable]
    [Table("TP_USERS")]
    public class UserProfile : Entity, IAuditEntity
    {
        public string LogonName { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Md5PassHash { get; set; }
        public string Sha256PassHash { get; set; }
        public string PasswordSalt { get; set; }
        public UserRights Rights { get; set; }
        public UserAccountType UserAccountType { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime Created { get; set; }
        public Guid LastUpdateBy { get; set; }
        public DateTime LastUpdate { get; set; }

        public WorkContract WorkContract { get; set; }
        /// <summary>
        /// The opening overtime balance. The summary run starts from it when the month before its
        /// first month has no stored summary.
        /// </summary>
        public double PreviousOvertime { get; set; }
        public double PreviousSickdays { get; set; }
        public OvertimeCutMode DefaultOvertimeCutMode { get; set; }
        public bool DefaultIsPaidOvertimeCalculated { get; set; }
        public double DefaultMaximumOvertime { get; set; }
        public double DefaultOvertimeStartsAt { get; set; }
        /// <summary>
        /// Nullable. The summary calculation copies it unchanged into each monthly summary's
        /// PaidTime.
        /// </summary>
        public double? DefaultPaidTime { get; set; }
        public Guid DefaultCountryId { get; set; }
        public Guid DefaultDistrictId { get; set; }
        public LeaveCarryForward DefaultLeaveCarryForward { get; set; }
        public LeaveExpiration DefaultLeaveExpiration { get; set; }
        public LeaveCalculation DefaultLeaveCalculation { get; set; }
        public double DefaultLeavePerDay { get; set; }
        public double DefaultAnnualLeaveAsDays { get; set; }
        public double? DefaultAnnualLeave { get; set; }
        public LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }
        public double DefaultPreviousLeavePerDay { get; set; }
        public double DefaultRemainingLeaveAsDays { get; set; }
        /// <summary>
        /// The leave carried into a user's first leave year when no yearly summary of the year
        /// before is stored.
        /// </summary>
        public double? DefaultRemainingLeave { get; set; }
        public DateTime LastSyncTime { get; set; }

        /// <summary>
        /// Each entity overrides this to return a new empty instance of its own type; TimeEntry and
        /// ActiveTimeEntry do the same.
        /// </summary>
        public override IValueObject CreateNewObject()
        {
            return new UserProfile();
        }
    }
}
