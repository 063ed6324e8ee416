using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Full user record with contract, leave, payroll and login data.
    /// </summary>
    public interface IUser : ICoreUser, IAuditEntity
    {
        /// <summary>
        /// Rights drive the defaults applied wherever nullable fields are left null.
        /// </summary>
        UserRights Rights { get; set; }
        OvertimeCutMode DefaultOvertimeCutMode { get; set; }
        /// <summary>
        /// Determines wheather paid overtime or paid spartime should be calculated. 
        /// When true, paid spartime (max 0 -negativ spare time) is calculated instead of paid overtime
        /// </summary>
        bool DefaultIsPaidOvertimeCalculated { get; set; }
        DateTime DefaultBeginOfWork { get; set; }
        /// <summary>
        /// SelfEmployed and Employed are read-only and derived, presumably from WorkContract.
        /// </summary>
        bool SelfEmployed { get; }
        bool Employed { get; }
        WorkContract WorkContract { get; set; }
        /// <summary>
        /// If null default PaidTime is determined from User Rights
        /// </summary>
        double? DefaultPaidTime { get; set; }

        /// <summary>
        /// Opening balances carried over from before recording began.
        /// </summary>
        double PreviousOvertime { get; set; }
        double PreviousSickdays { get; set; }
        /// <summary>
        /// Read-only name derived from user data.
        /// </summary>
        string SaveAsName { get; }

        /// <summary>
        /// Travelling to the base. Whenever you start and/or end a timeentry you could say that the travelling to your base cannot
        /// be determined, is this journey estimated etc. You can specify here how long you travel for chargeing.
        /// For non timeintensive jobs (transportation) this will be similar to "DefaultOvertimeStartsAt" you might use it for 
        /// Charging time in generell (might be for work in a building etc.)
        /// Hours (so 1[hour] = 100[seconds])
        /// </summary>
        double DefaultChargingJourneyTime { get; set; }

        /// <summary>
        /// Default district for the user
        /// </summary>
        Guid DefaultDistrictId { get; set; }

        /// <summary>
        /// Default country for the user
        /// </summary>
        Guid DefaultCountryId { get; set; }

        /// <summary>
        /// The AsDays fields hold leave in days, while the nullable fields hold it in hours.
        /// </summary>
        double DefaultAnnualLeaveAsDays { get; set; }

        /// <summary>
        /// Default annual leave.
        /// If null DefaultAnnualLeave is determined from User Rights. 
        /// </summary>
        double? DefaultAnnualLeave { get; set; }
        /// <summary>
        /// How leave is calculated; the Previous variants apply to leave carried over from earlier
        /// periods.
        /// </summary>
        LeaveCalculation DefaultLeaveCalculation { get; set; }
        double DefaultLeavePerDay { get; set; }
        double DefaultMaximumOvertime { get; set; }
        LeaveSettting LeaveSettting { get; set; }
        LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }
        double DefaultPreviousLeavePerDay { get; set; }
        double DefaultRemainingLeaveAsDays { get; set; }
        double? DefaultRemainingLeave { get; set; }

        /// <summary>
        /// Leave that overstep the contractually or statutory guaranteed amount.
        /// </summary>
        double DefaultAdditionalLeaveAsDays { get; set; }

        /// <summary>
        /// Leave that overstep the contractually or statutory guaranteed amount.
        /// If null DefaultAdditionalLeave is determined from User Rights.
        /// </summary>
        double? DefaultAdditionalLeave { get; set; }

        /// <summary>
        /// Credential fields are handled as a set: the hashes together with their salt.
        /// </summary>
        string Md5PassHash { get; set; }
        string Sha256PassHash { get; set; }
        string PasswordSalt { get; set; }
        /// <summary>
        /// Work models with ValidSince dates; DefaultWorkModel is used when no dated model applies.
        /// </summary>
        List<IWorkModel> WorkModels { get; set; }
        IWorkModel DefaultWorkModel { get; set; }
        /// <summary>
        /// Automatic recording settings for this user.
        /// </summary>
        ITpWatcherSettings WatcherSettings { get; set; }
        /// <summary>
        /// Time of the last data synchronization.
        /// </summary>
        DateTime LastSyncTime { get; set; }
        UserAccountType UserAccountType { get; set; }
        string Email { get; set; }
        string PersonnelNumber { get; set; }
        /// <summary>
        /// Overtime is counted only above this amount by default.
        /// </summary>
        double DefaultOvertimeStartsAt { get; set; }
        /// <summary>
        /// CarryForward and Expiration control unused leave at the end of the year.
        /// </summary>
        LeaveCarryForward DefaultLeaveCarryForward { get; set; }
        LeaveExpiration DefaultLeaveExpiration { get; set; }
        /// <summary>
        /// Time zone id; TimeZoneInfo is the read-only object resolved from it.
        /// </summary>
        string TimeZone { get; set; }
        TimeZoneInfo TimeZoneInfo { get; }

        /// <summary>
        /// Personnel and payroll data used by the payroll export.
        /// </summary>
        string BirthName { get; set; }
        string PrivatePostalAddress { get; set; }
        DateTime? Birthday { get; set; }
        string Birthplace { get; set; }
        string Nationality { get; set; }
        DateTime? DateOfJoining { get; set; }
        /// <summary>
        /// Both dates are null when unknown; they bound the employment period.
        /// </summary>
        DateTime? DateOfLeaving { get; set; }
        string InsurancePolicyNumber { get; set; }
        bool IsMainJob { get; set; }
        bool HasOtherJobs { get; set; }
        string JobDescription { get; set; }
        string BankingInstitut { get; set; }
        string InternationalBankAccountNumber { get; set; }
        string BankIdentifierCode { get; set; }
        /// <summary>
        /// HourlyWage and Salary are both stored; WorkContract decides which one applies.
        /// </summary>
        double HourlyWage { get; set; }
        double Salary { get; set; }
        bool IsRelatedToEmployer { get; set; }
        bool IsFreedFromPensionInsurance { get; set; }
    }
}
