/*
 * Serializable user record combining logon and password hash data, contract type, default leave
 * and overtime settings, personal and banking details, and work models. Each leave figure is kept
 * as a pair of private fields, one in days and one as a nullable raw amount. The properties read
 * and write these fields only through LeaveHelper. Each call passes the calculation mode and leave
 * per day as they are at that moment, so those settings take part in every read and write. The
 * work models sit in one IWorkModel list, exposed as a WorkModelStub array and through the
 * explicit IUser list. The time zone lookup falls back to the local zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils;

using TellaLin.Dao.Core;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    [Serializable]
	public class UserStub : AuditEntityStub, IUser, ICoreUser
    {
        /// <summary>
        /// This is the only store for work models. Both the WorkModels array property and the
        /// explicit IUser.WorkModels list read and replace it.
        /// </summary>
        private List<IWorkModel> workModels;
        /// <summary>
        /// Backing values for the leave properties. Each days field pairs with a nullable raw
        /// field, and both are touched only through LeaveHelper calls in the accessors.
        /// </summary>
        private double storedDefaultAnnualLeaveAsDays;
        private double? storedDefaultAnnualLeave;
        private double storedDefaultAdditionalLeaveAsDays;
        private double? storedDefaultAdditionalLeave;
        private double storedDefaultRemainingLeaveAsDays;
        private double? storedDefaultRemainingLeave;

        public UserStub()
        {
            this.workModels = new List<IWorkModel>();
        }

        #region Implementation of IUser
        /// <summary>
        /// This is an alias for the entity Id, so setting either one changes both.
        /// </summary>
        public Guid UserId
        {
            get { return this.Id; }
            set { this.Id = value; }
        }
        public string LogonName { get; set; }
        public UserRights Rights { get; set; }
        public bool DefaultIsPaidOvertimeCalculated { get; set; }
        public DateTime DefaultBeginOfWork { get; set; }
        /// <summary>
        /// True only for Freelancer. Employee and Wageworker count as Employed instead, and any
        /// other contract value is neither.
        /// </summary>
        public bool SelfEmployed
        {
            get { return this.WorkContract == WorkContract.Freelancer; }
        }
        public bool Employed
        {
            // Wageworker counts as employed as well as Employee.
            get { return this.WorkContract == WorkContract.Employee || this.WorkContract == WorkContract.Wageworker; }
        }
        public WorkContract WorkContract { get; set; }
        public double? DefaultPaidTime { get; set; }
        public double PreviousOvertime { get; set; }

        public double PreviousSickdays { get; set; }
        public string UserName { get; set; }
        public string SaveAsName
        {
            get { return GetSaveAsName(this.UserName, this.LogonName); }
        }
        /// <summary>
        /// Returns userName unless it is null or empty, and otherwise returns logonName, which may
        /// itself be null. For example, ("", "user1") gives "user1".
        /// </summary>
        public static string GetSaveAsName(string userName, string logonName)
        {
            if (string.IsNullOrEmpty(userName)) return logonName;
            return userName;
        }
        public double DefaultChargingJourneyTime { get; set; }
        public Guid DefaultDistrictId { get; set; }
        public Guid DefaultCountryId { get; set; }
        /// <summary>
        /// Annual leave uses the current DefaultLeaveCalculation and DefaultLeavePerDay. The
        /// remaining and additional leave below pass the previous calculation mode and
        /// DefaultPreviousLeavePerDay to LeaveHelper instead.
        /// </summary>
        public double DefaultAnnualLeaveAsDays
        {
            get { return LeaveHelper.GetLeaveAsDays(this.DefaultLeaveCalculation, this.storedDefaultAnnualLeaveAsDays, this.storedDefaultAnnualLeave, this.DefaultLeavePerDay); }
            set { LeaveHelper.SetLeaveAsDays(this.DefaultLeaveCalculation, out this.storedDefaultAnnualLeaveAsDays, ref this.storedDefaultAnnualLeave, this.DefaultLeavePerDay, value); }
        }
        public double? DefaultAnnualLeave
        {
            get { return LeaveHelper.GetLeave(this.DefaultLeaveCalculation, this.storedDefaultAnnualLeave); }
            set { LeaveHelper.SetLeave(this.DefaultLeaveCalculation, out this.storedDefaultAnnualLeave, value); }
        }
        public LeaveCalculation DefaultLeaveCalculation { get; set; }
        public double DefaultLeavePerDay { get; set; }
        public double DefaultMaximumOvertime { get; set; }

        public LeaveSettting LeaveSettting { get; set; }

        public LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }
        public double DefaultPreviousLeavePerDay { get; set; }
        public double DefaultRemainingLeaveAsDays
        {
            get { return LeaveHelper.GetLeaveAsDays(this.DefaultPreviousLeaveCalculation, this.storedDefaultRemainingLeaveAsDays, this.storedDefaultRemainingLeave, this.DefaultPreviousLeavePerDay); }
            set { LeaveHelper.SetLeaveAsDays(this.DefaultPreviousLeaveCalculation, out this.storedDefaultRemainingLeaveAsDays, ref this.storedDefaultRemainingLeave, this.DefaultPreviousLeavePerDay, value); }
        }
        public double? DefaultRemainingLeave
        {
            get
            {
                double? leave = LeaveHelper.GetLeave(this.DefaultPreviousLeaveCalculation, this.storedDefaultRemainingLeave);
                // When LeaveHelper yields no value, the raw amount is derived as days times
                // DefaultLeavePerDay. For example, 3 days at 8 gives 24.
                return leave.HasValue ? leave.Value : this.DefaultRemainingLeaveAsDays * this.DefaultLeavePerDay;
            }
            set { LeaveHelper.SetLeave(this.DefaultPreviousLeaveCalculation, out this.storedDefaultRemainingLeave, value); }
        }
        public double DefaultAdditionalLeaveAsDays
        {
            get { return LeaveHelper.GetLeaveAsDays(this.DefaultPreviousLeaveCalculation, this.storedDefaultAdditionalLeaveAsDays, this.storedDefaultAdditionalLeave, this.DefaultPreviousLeavePerDay); }
            set { LeaveHelper.SetLeaveAsDays(this.DefaultPreviousLeaveCalculation, out this.storedDefaultAdditionalLeaveAsDays, ref this.storedDefaultAdditionalLeave, this.DefaultPreviousLeavePerDay, value); }
        }
        public double? DefaultAdditionalLeave
        {
            get
            {
                double? leave = LeaveHelper.GetLeave(this.DefaultPreviousLeaveCalculation, this.storedDefaultAdditionalLeave);
                // As with remaining leave, a missing raw value is rebuilt from the days times
                // DefaultLeavePerDay. For example, 2 days at 7.5 gives 15.
                return leave.HasValue ? leave.Value : this.DefaultAdditionalLeaveAsDays * this.DefaultLeavePerDay;
            }
            set { LeaveHelper.SetLeave(this.DefaultPreviousLeaveCalculation, out this.storedDefaultAdditionalLeave, value); }
        }

        #region Implementation of ICoreUser
        public string Md5PassHash { get; set; }
        public string Sha256PassHash { get; set; }
        public string PasswordSalt { get; set; }
        #endregion

        public WorkModelStub[] WorkModels
        {
            // The getter builds a new array from CloneCollection over the list, so replacing slots
            // in the returned array leaves the stored list as it was. The setter builds a fresh
            // list from the array, and Cast throws on a null array.
            get { return this.workModels.CloneCollection<WorkModelStub, IWorkModel>().ToArray(); }
            set { this.workModels = value.Cast<IWorkModel>().ToList(); }
        }
        public WorkModelStub DefaultWorkModel { get; set; }
        public TpWatcherSettingsStub WatcherSettings { get; set; }
        public DateTime LastSyncTime { get; set; }
        public UserAccountType UserAccountType { get; set; }
        public string Email { get; set; }

        public string PersonnelNumber { get; set; }
        #endregion

        public double DefaultOvertimeStartsAt { get; set; }
        public LeaveCarryForward DefaultLeaveCarryForward { get; set; }
        public LeaveExpiration DefaultLeaveExpiration { get; set; }

        public string TimeZone { get; set; }

        /// <summary>
        /// Recomputed on every read from the TimeZone id through GetTimeZoneInfo.
        /// </summary>
        public TimeZoneInfo TimeZoneInfo
        {
            get { return GetTimeZoneInfo(this); }
        }

        public string BirthName { get; set; }

        public string PrivatePostalAddress { get; set; }

        public DateTime? Birthday { get; set; }

        public string Birthplace { get; set; }

        public string Nationality { get; set; }

        public DateTime? DateOfJoining { get; set; }

        public DateTime? DateOfLeaving { get; set; }

        public string InsurancePolicyNumber { get; set; }

        public bool IsMainJob { get; set; }

        public bool HasOtherJobs { get; set; }

        public string JobDescription { get; set; }

        public string BankingInstitut { get; set; }

        public string InternationalBankAccountNumber { get; set; }

        public string BankIdentifierCode { get; set; }

        public double HourlyWage { get; set; }

        public double Salary { get; set; }

        public bool IsRelatedToEmployer { get; set; }

        public bool IsFreedFromPensionInsurance { get; set; }

        /// <summary>
        /// Explicit interface list, backed by the workModels field.
        /// </summary>
        List<IWorkModel> IUser.WorkModels { get { return this.workModels; } set { this.workModels = value; } }

        /// <summary>
        /// The getter returns the stored stub. The setter stores whatever Clone returns for the
        /// given IWorkModel, which yields the WorkModelStub type the public property needs.
        /// </summary>
        IWorkModel IUser.DefaultWorkModel
        {
            get { return this.DefaultWorkModel; }
            set { this.DefaultWorkModel = value.Clone<WorkModelStub, IWorkModel>(); }
        }

        /// <summary>
        /// Same pattern as DefaultWorkModel: the setter stores the Clone result typed as
        /// TpWatcherSettingsStub.
        /// </summary>
        ITpWatcherSettings IUser.WatcherSettings
        {
            get { return this.WatcherSettings; }
            set { this.WatcherSettings = value.Clone<TpWatcherSettingsStub, ITpWatcherSettings>(); }
        }

        #region Implementation of IUser
        public OvertimeCutMode DefaultOvertimeCutMode { get; set; }
        #endregion

        #region Util
        /// <summary>
        /// A null or empty TimeZone yields TimeZoneInfo.Local. So does any id that
        /// FindSystemTimeZoneById rejects with an exception, so an unknown or malformed id returns
        /// the machine's local zone instead of throwing.
        /// </summary>
        public static TimeZoneInfo GetTimeZoneInfo(IUser user)
        {
            if (string.IsNullOrEmpty(user.TimeZone)) return TimeZoneInfo.Local;
            try { return TimeZoneInfo.FindSystemTimeZoneById(user.TimeZone); }
            catch (Exception) { return TimeZoneInfo.Local; }
        }
        #endregion
    }

    
}
