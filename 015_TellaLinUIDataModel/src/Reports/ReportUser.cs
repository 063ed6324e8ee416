/*
 * Adapts an existing IUser: almost every property reads from and writes to the wrapped user, so
 * the wrapper keeps no state of its own except Team, Department and Branch, which are plain
 * auto-properties. Because setters write through, changing a value on a ReportUser changes the
 * wrapped user as well. The parameterless constructor leaves the wrapped user null, so on such an
 * instance every forwarding member throws NullReferenceException and only the three
 * auto-properties work. As the class is marked Serializable, binary serialization also serializes
 * the wrapped user, whose runtime type must then be serializable too.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Settings;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using UserRights = TellaLin.Enums.Users.UserRights;

namespace TellaLin.UIDataModel.Reports
{
    /// <summary>
    /// This class acts like a wrapper for reporting purposes.
    /// </summary>
    [Serializable]
    public class ReportUser : IUser
    {
        /// <summary>
        /// Assigned only by the one-argument constructor and readonly, so the wrapped user cannot
        /// be swapped after construction.
        /// </summary>
        private readonly IUser user;

        public ReportUser()
        {
        }

        /// <summary>
        /// There is no null check, so passing null gives the same state as the parameterless
        /// constructor and fails on the first forwarded access.
        /// </summary>
        public ReportUser(IUser coveredUser) => user = coveredUser;

        #region Coverage members

        /// <summary>
        /// Id and UserId below are forwarded separately, and the wrapper does not relate one to the
        /// other.
        /// </summary>
        public Guid Id { get => user.Id; set => user.Id = value; }
        public bool IsNew { get => user.IsNew; set => user.IsNew = value; }
        public Guid CreatedBy { get => user.CreatedBy; set => user.CreatedBy = value; }
        public DateTime Created { get => user.Created; set => user.Created = value; }
        public Guid LastUpdateBy { get => user.LastUpdateBy; set => user.LastUpdateBy = value; }
        public DateTime LastUpdate { get => user.LastUpdate; set => user.LastUpdate = value; }
        public Guid UserId { get => user.UserId; set => user.UserId = value; }
        public string LogonName { get => user.LogonName; set => user.LogonName = value; }
        public UserRights Rights { get => user.Rights; set => user.Rights = value; }
        public OvertimeCutMode DefaultOvertimeCutMode { get => user.DefaultOvertimeCutMode; set => user.DefaultOvertimeCutMode = value; }
        public bool DefaultIsPaidOvertimeCalculated { get => user.DefaultIsPaidOvertimeCalculated; set => user.DefaultIsPaidOvertimeCalculated = value; }
        public DateTime DefaultBeginOfWork { get => user.DefaultBeginOfWork; set => user.DefaultBeginOfWork = value; }
        /// <summary>
        /// SelfEmployed, Employed, SaveAsName and TimeZoneInfo only expose the wrapped user's value
        /// and cannot be set through the wrapper.
        /// </summary>
        public bool SelfEmployed => user.SelfEmployed;
        public bool Employed => user.Employed;
        public WorkContract WorkContract { get => user.WorkContract; set => user.WorkContract = value; }
        /// <summary>
        /// Nullable values pass through unchanged, null included. DefaultAnnualLeave and
        /// DefaultAnnualLeaveAsDays below are forwarded independently, with no conversion between
        /// them.
        /// </summary>
        public double? DefaultPaidTime { get => user.DefaultPaidTime; set => user.DefaultPaidTime = value; }
        public double PreviousOvertime { get => user.PreviousOvertime; set => user.PreviousOvertime = value; }
        public double PreviousSickdays { get => user.PreviousSickdays; set => user.PreviousSickdays = value; }
        public string UserName { get => user.UserName; set => user.UserName = value; }
        public string SaveAsName => user.SaveAsName;
        public double DefaultChargingJourneyTime { get => user.DefaultChargingJourneyTime; set => user.DefaultChargingJourneyTime = value; }
        public Guid DefaultDistrictId { get => user.DefaultDistrictId; set => user.DefaultDistrictId = value; }
        public Guid DefaultCountryId { get => user.DefaultCountryId; set => user.DefaultCountryId = value; }
        public double DefaultAnnualLeaveAsDays { get => user.DefaultAnnualLeaveAsDays; set => user.DefaultAnnualLeaveAsDays = value; }
        public double? DefaultAnnualLeave { get => user.DefaultAnnualLeave; set => user.DefaultAnnualLeave = value; }
        public LeaveCalculation DefaultLeaveCalculation { get => user.DefaultLeaveCalculation; set => user.DefaultLeaveCalculation = value; }
        public double DefaultLeavePerDay { get => user.DefaultLeavePerDay; set => user.DefaultLeavePerDay = value; }
        /// <summary>
        /// An alias that goes through this wrapper's DefaultAnnualLeaveAsDays rather than the user
        /// directly, so reading or writing it reads or writes the wrapped user's
        /// DefaultAnnualLeaveAsDays.
        /// </summary>
        public double DefaultAnnualVacation { get => DefaultAnnualLeaveAsDays; set => DefaultAnnualLeaveAsDays = value; }
        public double DefaultMaximumOvertime { get => user.DefaultMaximumOvertime; set => user.DefaultMaximumOvertime = value; }
        public LeaveSettting LeaveSettting { get => user.LeaveSettting; set => user.LeaveSettting = value; }
        public LeaveCalculation DefaultPreviousLeaveCalculation { get => user.DefaultPreviousLeaveCalculation; set => user.DefaultPreviousLeaveCalculation = value; }
        public double DefaultPreviousLeavePerDay { get => user.DefaultPreviousLeavePerDay; set => user.DefaultPreviousLeavePerDay = value; }
        public double DefaultRemainingLeaveAsDays { get => user.DefaultRemainingLeaveAsDays; set => user.DefaultRemainingLeaveAsDays = value; }
        public double? DefaultRemainingLeave { get => user.DefaultRemainingLeave; set => user.DefaultRemainingLeave = value; }
        public double DefaultAdditionalLeaveAsDays { get => user.DefaultAdditionalLeaveAsDays; set => user.DefaultAdditionalLeaveAsDays = value; }
        public double? DefaultAdditionalLeave { get => user.DefaultAdditionalLeave; set => user.DefaultAdditionalLeave = value; }
        /// <summary>
        /// The hash and salt values are forwarded like any other string, so they are readable and
        /// writable through a report object.
        /// </summary>
        public string Md5PassHash { get => user.Md5PassHash; set => user.Md5PassHash = value; }
        public string Sha256PassHash { get => user.Sha256PassHash; set => user.Sha256PassHash = value; }
        public string PasswordSalt { get => user.PasswordSalt; set => user.PasswordSalt = value; }
        public List<IWorkModel> WorkModels { get => user.WorkModels; set => user.WorkModels = value; }
        public IWorkModel DefaultWorkModel { get => user.DefaultWorkModel; set => user.DefaultWorkModel = value; }
        /// <summary>
        /// Explicit interface implementation: WatcherSettings is reachable only through a reference
        /// typed as IUser, not through ReportUser itself.
        /// </summary>
        ITpWatcherSettings IUser.WatcherSettings { get => user.WatcherSettings; set => user.WatcherSettings = value; }
        public DateTime LastSyncTime { get => user.LastSyncTime; set => user.LastSyncTime = value; }
        public UserAccountType UserAccountType { get => user.UserAccountType; set => user.UserAccountType = value; }
        public string Email { get => user.Email; set => user.Email = value; }
        public string PersonnelNumber { get => user.PersonnelNumber; set => user.PersonnelNumber = value; }
        public double DefaultOvertimeStartsAt { get => user.DefaultOvertimeStartsAt; set => user.DefaultOvertimeStartsAt = value; }
        public LeaveCarryForward DefaultLeaveCarryForward { get => user.DefaultLeaveCarryForward; set => user.DefaultLeaveCarryForward = value; }
        public LeaveExpiration DefaultLeaveExpiration { get => user.DefaultLeaveExpiration; set => user.DefaultLeaveExpiration = value; }
        /// <summary>
        /// TimeZone can be set here while TimeZoneInfo can only be read, so any link between the
        /// two lies in the wrapped user.
        /// </summary>
        public string TimeZone { get => user.TimeZone; set => user.TimeZone = value; }
        public TimeZoneInfo TimeZoneInfo => user.TimeZoneInfo;
        public string BirthName { get => user.BirthName; set => user.BirthName = value; }
        public string PrivatePostalAddress { get => user.PrivatePostalAddress; set => user.PrivatePostalAddress = value; }
        public DateTime? Birthday { get => user.Birthday; set => user.Birthday = value; }
        public string Birthplace { get => user.Birthplace; set => user.Birthplace = value; }
        public string Nationality { get => user.Nationality; set => user.Nationality = value; }
        public DateTime? DateOfJoining { get => user.DateOfJoining; set => user.DateOfJoining = value; }
        public DateTime? DateOfLeaving { get => user.DateOfLeaving; set => user.DateOfLeaving = value; }
        public string InsurancePolicyNumber { get => user.InsurancePolicyNumber; set => user.InsurancePolicyNumber = value; }
        public bool IsMainJob { get => user.IsMainJob; set => user.IsMainJob = value; }
        public bool HasOtherJobs { get => user.HasOtherJobs; set => user.HasOtherJobs = value; }
        public string JobDescription { get => user.JobDescription; set => user.JobDescription = value; }
        public string BankingInstitut { get => user.BankingInstitut; set => user.BankingInstitut = value; }
        public string InternationalBankAccountNumber { get => user.InternationalBankAccountNumber; set => user.InternationalBankAccountNumber = value; }
        public string BankIdentifierCode { get => user.BankIdentifierCode; set => user.BankIdentifierCode = value; }
        public double HourlyWage { get => user.HourlyWage; set => user.HourlyWage = value; }
        public double Salary { get => user.Salary; set => user.Salary = value; }
        public bool IsRelatedToEmployer { get => user.IsRelatedToEmployer; set => user.IsRelatedToEmployer = value; }
        public bool IsFreedFromPensionInsurance { get => user.IsFreedFromPensionInsurance; set => user.IsFreedFromPensionInsurance = value; }
        /// <summary>
        /// These three are not forwarded: they are stored on the wrapper itself, start as null and
        /// are never written to the wrapped user.
        /// </summary>
        public String Team { get; set; }
        public String Department { get; set; }
        public String Branch { get; set; }
        #endregion Coverage members
    }
}
