namespace TellaLin.UIDataModel.Reports
{
    using System;

    using TellaLin.Dao.Core;
    using TellaLin.Dao.Settings;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.Users;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    /// <summary>
    /// Flat report row that forwards almost every member to one of its source objects: the monthly
    /// summary, the yearly summary, the user or the work model. It keeps no copies, so reads show
    /// the sources' current values and writes change the sources themselves. Only IsUserInCoverage,
    /// CountryName, DistrictName and PreviousMonthOvertime are stored on the row itself. The
    /// parameterless constructor leaves every source null, so only those four members can be used
    /// on an instance built that way.
    /// </summary>
    [Serializable]
    public class ReportSummary : IYearlySummary, IEntity, ISummary, IUser, ICoreUser, IAuditEntity, IWorkModel
    {
        #region Static Fields

        /// <summary>
        /// The empty user.
        /// </summary>
        private static readonly IUser emptyUser = new UserStub();

        #endregion

        #region Fields

        /// <summary>
        /// The yearly summary.
        /// </summary>
        private readonly IYearlySummary yearlySummary;

        /// <summary>
        /// The sum summary.
        /// </summary>
        private readonly ISummary summary;

        /// <summary>
        /// The user.
        /// </summary>
        private readonly IUser user;

        /// <summary>
        /// The country.
        /// </summary>
        private readonly PrilaVia.Model.PublicHolidays.ICountry country;

        /// <summary>
        /// The district.
        /// </summary>
        private readonly PrilaVia.Model.PublicHolidays.IDistrict district;

        /// <summary>
        /// The work model.
        /// </summary>
        private readonly IWorkModel workModel;

        /// <summary>
        /// The country name.
        /// </summary>
        private string countryName;

        /// <summary>
        /// The district name.
        /// </summary>
        private string districtName;

        /// <summary>
        /// The previous Monthovertime.
        /// </summary>
        private double previousMonthOvertime;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSummary"/> class.
        /// </summary>
        public ReportSummary()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSummary"/> class.
        /// </summary>
        /// <param name="sourceYearlySummary">
        /// The source yearly summary.
        /// </param>
        /// <param name="sourceSummary">
        /// The source summary.
        /// </param>
        /// <param name="sourceUser">
        /// The source user.
        /// </param>
        /// <param name="country">
        /// The country.
        /// </param>
        /// <param name="district">
        /// The district.
        /// </param>
        /// <param name="workModel">
        /// The work model.
        /// </param>
        public ReportSummary(
            IYearlySummary sourceYearlySummary,
            ISummary sourceSummary,
            IUser sourceUser,
            PrilaVia.Model.PublicHolidays.ICountry country,
            PrilaVia.Model.PublicHolidays.IDistrict district,
            IWorkModel workModel)
        {
            // No null check is made here. A null source only shows up later, when a member that
            // forwards to it is read or written.
            this.yearlySummary = sourceYearlySummary;
            this.summary = sourceSummary;
            // A null user is replaced by the single static stub, which every row built without a
            // user shares. Writing a user-backed property on such a row changes that shared stub,
            // and every other row built without a user will see the change. The summary, yearly
            // summary and work model get no such substitute.
            this.user = sourceUser ?? emptyUser;
            this.country = country;
            this.district = district;
            this.workModel = workModel;
            // The names are captured once, here. If the country or district object is renamed
            // later, CountryName and DistrictName keep the old text unless they are set again. A
            // missing country or district gives an empty string rather than null, so report
            // columns never see null from this path.
            this.CountryName = country != null ? country.Name : string.Empty;
            this.DistrictName = district != null ? district.Name : string.Empty;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets CalculatedOvertime.
        /// </summary>
        public double CalculatedOvertime
        {
            get
            {
                // Calculated overtime is held by the monthly summary, so writing it here changes
                // the summary itself.
                return this.summary.CalculatedOvertime;
            }

            set
            {
                this.summary.CalculatedOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is user in coverage.
        /// </summary>
        public bool IsUserInCoverage { get; set; }

        #endregion

        #region Implemented Interfaces

        #region IAuditEntity

        #region ICoreUser

        #region IEntity

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public Guid Id
        {
            get
            {
                // The row's identity and new-state come from the monthly summary. The audit fields
                // below come from the user, so Id and CreatedBy describe different objects.
                return this.summary.Id;
            }

            set
            {
                this.summary.Id = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is new.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return this.summary.IsNew;
            }

            set
            {
                this.summary.IsNew = value;
            }
        }

        #endregion

        #region IAuditEntity

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        public Guid CreatedBy
        {
            get
            {
                // The audit values are the user record's, not the monthly summary's.
                return this.user.CreatedBy;
            }

            set
            {
                this.user.CreatedBy = value;
            }
        }

        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        public DateTime Created
        {
            get
            {
                return this.user.Created;
            }

            set
            {
                this.user.Created = value;
            }
        }

        /// <summary>
        /// Gets or sets the last update by.
        /// </summary>
        public Guid LastUpdateBy
        {
            get
            {
                return this.user.LastUpdateBy;
            }

            set
            {
                this.user.LastUpdateBy = value;
            }
        }

        /// <summary>
        /// Gets or sets the last update.
        /// </summary>
        public DateTime LastUpdate
        {
            get
            {
                return this.user.LastUpdate;
            }

            set
            {
                this.user.LastUpdate = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        public Guid UserId
        {
            get
            {
                return this.user.UserId;
            }

            set
            {
                this.user.UserId = value;
            }
        }

        /// <summary>
        /// Gets or sets the logon name.
        /// </summary>
        public string LogonName
        {
            get
            {
                return this.user.LogonName;
            }

            set
            {
                this.user.LogonName = value;
            }
        }

        #endregion

        #region IUser

        /// <summary>
        /// Gets or sets the rights.
        /// </summary>
        public UserRights Rights
        {
            get
            {
                return this.user.Rights;
            }

            set
            {
                this.user.Rights = value;
            }
        }

        /// <summary>
        /// Gets or sets the default begin of work.
        /// </summary>
        public DateTime DefaultBeginOfWork
        {
            get
            {
                return this.user.DefaultBeginOfWork;
            }

            set
            {
                this.user.DefaultBeginOfWork = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether self employed.
        /// </summary>
        public bool SelfEmployed
        {
            get
            {
                // SelfEmployed and Employed are exact opposites: Freelance is the only contract
                // counted as self-employed.
                return this.summary.WorkContract == WorkContract.Freelancer;
            }
        }

        /// <summary>
        /// Gets a value indicating whether employed.
        /// </summary>
        public bool Employed
        {
            get
            {
                // Every contract other than Freelance counts as employed, including Wageworker and
                // FixedSalary, so Employed is true whenever either of those flags is true.
                return this.summary.WorkContract != WorkContract.Freelancer;
            }
        }

        /// <summary>
        /// Gets a value indicating whether wageworker.
        /// </summary>
        public bool Wageworker
        {
            get
            {
                return this.summary.WorkContract == WorkContract.Wageworker;
            }
        }

        /// <summary>
        /// Gets a value indicating whether fixed salary.
        /// </summary>
        public bool FixedSalary
        {
            get
            {
                return this.summary.WorkContract == WorkContract.Employee;
            }
        }

        /// <summary>
        /// Gets or sets the work contract.
        /// </summary>
        public WorkContract WorkContract
        {
            get
            {
                return this.summary.WorkContract;
            }

            set
            {
                this.summary.WorkContract = value;
            }
        }

        /// <summary>
        /// Gets or sets the paid time.
        /// </summary>
        public double? PaidTime
        {
            get
            {
                // Falls back to a derived value only when no explicit paid time is stored. For
                // example, with PaidTime null, EstimatedPaidtime 160 and BankHoliday 8, this
                // returns 168. Because of the fallback, setting null and reading back gives the
                // computed sum, not null.
                return this.summary.PaidTime ?? this.summary.EstimatedPaidtime + this.summary.BankHoliday;
            }

            set
            {
                this.summary.PaidTime = value;
            }
        }

        /// <summary>
        /// Gets  or sets the unpaid time.
        /// </summary>
        public double UnpaidTime
        {
            get
            {
                // Non-zero only for a wageworker who also has an explicit PaidTime. Every other
                // contract, or a null PaidTime, reads as 0 whatever UnpaidTime the summary holds.
                if (this.summary.WorkContract != WorkContract.Wageworker || !this.summary.PaidTime.HasValue)
                {
                    return 0;
                }

                // Overtime is netted out of the stored value. For example, stored UnpaidTime 20
                // with Overtime 5 reads as 15. The setter stores the raw value, so a value written
                // is not what is read back.
                return this.summary.UnpaidTime - this.summary.Overtime;
            }

            set
            {
                this.summary.UnpaidTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the default paid time.
        /// </summary>
        public double? DefaultPaidTime
        {
            get
            {
                return this.user.DefaultPaidTime;
            }

            set
            {
                this.user.DefaultPaidTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the previous overtime.
        /// </summary>
        public double PreviousOvertime
        {
            get
            {
                return this.user.PreviousOvertime;
            }

            set
            {
                this.user.PreviousOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets the previous sickdays.
        /// </summary>
        public double PreviousSickdays
        {
            get
            {
                return this.user.PreviousSickdays;
            }

            set
            {
                this.user.PreviousSickdays = value;
            }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string UserName
        {
            get
            {
                return this.user.UserName;
            }

            set
            {
                this.user.UserName = value;
            }
        }

        /// <summary>
        /// Gets the save as name.
        /// </summary>
        public string SaveAsName
        {
            get
            {
                return this.user.SaveAsName;
            }
        }

        /// <summary>
        /// Gets or sets the default charging journey time.
        /// </summary>
        public double DefaultChargingJourneyTime
        {
            get
            {
                return this.user.DefaultChargingJourneyTime;
            }

            set
            {
                this.user.DefaultChargingJourneyTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the default district id.
        /// </summary>
        public Guid DefaultDistrictId
        {
            get
            {
                return this.user.DefaultDistrictId;
            }

            set
            {
                this.user.DefaultDistrictId = value;
            }
        }

        /// <summary>
        /// Gets or sets the default country id.
        /// </summary>
        public Guid DefaultCountryId
        {
            get
            {
                return this.user.DefaultCountryId;
            }

            set
            {
                this.user.DefaultCountryId = value;
            }
        }

        /// <summary>
        /// Gets or sets the default annual leave as days.
        /// </summary>
        public double DefaultAnnualLeaveAsDays
        {
            get
            {
                return this.user.DefaultAnnualLeaveAsDays;
            }

            set
            {
                this.user.DefaultAnnualLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the default annual leave.
        /// </summary>
        public double? DefaultAnnualLeave
        {
            get
            {
                return this.user.DefaultAnnualLeave;
            }

            set
            {
                this.user.DefaultAnnualLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the default leave calculation.
        /// </summary>
        public LeaveCalculation DefaultLeaveCalculation
        {
            get
            {
                return this.user.DefaultLeaveCalculation;
            }

            set
            {
                this.user.DefaultLeaveCalculation = value;
            }
        }

        /// <summary>
        /// Gets or sets the default leave per day.
        /// </summary>
        public double DefaultLeavePerDay
        {
            get
            {
                return this.user.DefaultLeavePerDay;
            }

            set
            {
                this.user.DefaultLeavePerDay = value;
            }
        }

        /// <summary>
        /// Gets or sets the default annual vacation.
        /// </summary>
        public double DefaultAnnualVacation
        {
            get
            {
                // Reads and writes the same user value as DefaultAnnualLeaveAsDays, so setting
                // either property changes both.
                return this.user.DefaultAnnualLeaveAsDays;
            }

            set
            {
                this.user.DefaultAnnualLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the default maximum overtime.
        /// </summary>
        public double DefaultMaximumOvertime
        {
            get
            {
                return this.user.DefaultMaximumOvertime;
            }

            set
            {
                this.user.DefaultMaximumOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave setting.
        /// </summary>
        public LeaveSettting LeaveSettting
        {
            get
            {
                return this.user.LeaveSettting;
            }

            set
            {
                this.user.LeaveSettting = value;
            }
        }

        /// <summary>
        /// Gets or sets the default previous leave calculation.
        /// </summary>
        public LeaveCalculation DefaultPreviousLeaveCalculation
        {
            get
            {
                return this.user.DefaultPreviousLeaveCalculation;
            }

            set
            {
                this.user.DefaultPreviousLeaveCalculation = value;
            }
        }

        /// <summary>
        /// Gets or sets the default previous leave per day.
        /// </summary>
        public double DefaultPreviousLeavePerDay
        {
            get
            {
                return this.user.DefaultPreviousLeavePerDay;
            }

            set
            {
                this.user.DefaultPreviousLeavePerDay = value;
            }
        }

        /// <summary>
        /// Gets or sets the default remaining leave as days.
        /// </summary>
        public double DefaultRemainingLeaveAsDays
        {
            get
            {
                return this.user.DefaultRemainingLeaveAsDays;
            }

            set
            {
                this.user.DefaultRemainingLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the default remaining leave.
        /// </summary>
        public double? DefaultRemainingLeave
        {
            get
            {
                return this.user.DefaultRemainingLeave;
            }

            set
            {
                this.user.DefaultRemainingLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the default additional leave as days.
        /// </summary>
        public double DefaultAdditionalLeaveAsDays
        {
            get
            {
                return this.user.DefaultAdditionalLeaveAsDays;
            }

            set
            {
                this.user.DefaultAdditionalLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the default additional leave.
        /// </summary>
        public double? DefaultAdditionalLeave
        {
            get
            {
                return this.user.DefaultAdditionalLeave;
            }

            set
            {
                this.user.DefaultAdditionalLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the md 5 pass hash.
        /// </summary>
        public string Md5PassHash
        {
            get
            {
                return this.user.Md5PassHash;
            }

            set
            {
                this.user.Md5PassHash = value;
            }
        }

        /// <summary>
        /// Gets or sets the sha 256 pass hash.
        /// </summary>
        public string Sha256PassHash
        {
            get
            {
                return this.user.Sha256PassHash;
            }

            set
            {
                this.user.Sha256PassHash = value;
            }
        }

        /// <summary>
        /// Gets or sets the password salt.
        /// </summary>
        public string PasswordSalt
        {
            get
            {
                return this.user.PasswordSalt;
            }

            set
            {
                this.user.PasswordSalt = value;
            }
        }

        /// <summary>
        /// Gets or sets the work models.
        /// </summary>
        System.Collections.Generic.List<IWorkModel> IUser.WorkModels
        {
            // Explicit IUser members are hidden from the row's public surface, so report binding
            // does not list work models, the default work model or watcher settings. They remain
            // reachable through an IUser cast.
            get
            {
                return this.user.WorkModels;
            }

            set
            {
                this.user.WorkModels = value;
            }
        }

        /// <summary>
        /// Gets or sets the default work model.
        /// </summary>
        IWorkModel IUser.DefaultWorkModel
        {
            get
            {
                return this.user.DefaultWorkModel;
            }

            set
            {
                this.user.DefaultWorkModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the watcher settings.
        /// </summary>
        ITpWatcherSettings IUser.WatcherSettings
        {
            get
            {
                return this.user.WatcherSettings;
            }

            set
            {
                this.user.WatcherSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the last server sync time in setting scope.
        /// </summary>
        public DateTime LastSyncTime
        {
            get
            {
                return this.user.LastSyncTime;
            }

            set
            {
                this.user.LastSyncTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the user account type.
        /// </summary>
        public UserAccountType UserAccountType
        {
            get
            {
                return this.user.UserAccountType;
            }

            set
            {
                this.user.UserAccountType = value;
            }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string Email
        {
            get
            {
                return this.user.Email;
            }

            set
            {
                this.user.Email = value;
            }
        }

        /// <summary>
        /// Gets or sets the personnel number.
        /// </summary>
        public string PersonnelNumber
        {
            get
            {
                return this.user.PersonnelNumber;
            }

            set
            {
                this.user.PersonnelNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the default overtime starts at.
        /// </summary>
        public double DefaultOvertimeStartsAt
        {
            get
            {
                return this.user.DefaultOvertimeStartsAt;
            }

            set
            {
                this.user.DefaultOvertimeStartsAt = value;
            }
        }

        /// <summary>
        /// Gets or sets the default leave carry forward.
        /// </summary>
        public LeaveCarryForward DefaultLeaveCarryForward
        {
            get
            {
                return this.user.DefaultLeaveCarryForward;
            }

            set
            {
                this.user.DefaultLeaveCarryForward = value;
            }
        }

        /// <summary>
        /// Gets or sets the default leave expiration.
        /// </summary>
        public LeaveExpiration DefaultLeaveExpiration
        {
            get
            {
                return this.user.DefaultLeaveExpiration;
            }

            set
            {
                this.user.DefaultLeaveExpiration = value;
            }
        }

        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        public string TimeZone
        {
            get
            {
                return this.user.TimeZone;
            }

            set
            {
                this.user.TimeZone = value;
            }
        }

        /// <summary>
        /// Gets the time zone info.
        /// </summary>
        public TimeZoneInfo TimeZoneInfo
        {
            get
            {
                return this.user.TimeZoneInfo;
            }
        }

        /// <summary>
        /// Gets or sets the birth name.
        /// </summary>
        public string BirthName
        {
            get
            {
                return this.user.BirthName;
            }

            set
            {
                this.user.BirthName = value;
            }
        }

        /// <summary>
        /// Gets or sets the private postal address.
        /// </summary>
        public string PrivatePostalAddress
        {
            get
            {
                return this.user.PrivatePostalAddress;
            }

            set
            {
                this.user.PrivatePostalAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the birthday.
        /// </summary>
        public DateTime? Birthday
        {
            get
            {
                return this.user.Birthday;
            }

            set
            {
                this.user.Birthday = value;
            }
        }

        /// <summary>
        /// Gets or sets the birthplace.
        /// </summary>
        public string Birthplace
        {
            get
            {
                return this.user.Birthplace;
            }

            set
            {
                this.user.Birthplace = value;
            }
        }

        /// <summary>
        /// Gets or sets the nationality.
        /// </summary>
        public string Nationality
        {
            get
            {
                return this.user.Nationality;
            }

            set
            {
                this.user.Nationality = value;
            }
        }

        /// <summary>
        /// Gets or sets the date of joining.
        /// </summary>
        public DateTime? DateOfJoining
        {
            get
            {
                return this.user.DateOfJoining;
            }

            set
            {
                this.user.DateOfJoining = value;
            }
        }

        /// <summary>
        /// Gets or sets the date of leaving.
        /// </summary>
        public DateTime? DateOfLeaving
        {
            get
            {
                return this.user.DateOfLeaving;
            }

            set
            {
                this.user.DateOfLeaving = value;
            }
        }

        /// <summary>
        /// Gets or sets the insurance policy number.
        /// </summary>
        public string InsurancePolicyNumber
        {
            get
            {
                return this.user.InsurancePolicyNumber;
            }

            set
            {
                this.user.InsurancePolicyNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is main job.
        /// </summary>
        public bool IsMainJob
        {
            get
            {
                return this.user.IsMainJob;
            }

            set
            {
                this.user.IsMainJob = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether has other jobs.
        /// </summary>
        public bool HasOtherJobs
        {
            get
            {
                return this.user.HasOtherJobs;
            }

            set
            {
                this.user.HasOtherJobs = value;
            }
        }

        /// <summary>
        /// Gets or sets the job description.
        /// </summary>
        public string JobDescription
        {
            get
            {
                return this.user.JobDescription;
            }

            set
            {
                this.user.JobDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the banking institut.
        /// </summary>
        public string BankingInstitut
        {
            get
            {
                return this.user.BankingInstitut;
            }

            set
            {
                this.user.BankingInstitut = value;
            }
        }

        /// <summary>
        /// Gets or sets the international bank account number.
        /// </summary>
        public string InternationalBankAccountNumber
        {
            get
            {
                return this.user.InternationalBankAccountNumber;
            }

            set
            {
                this.user.InternationalBankAccountNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank identifier code.
        /// </summary>
        public string BankIdentifierCode
        {
            get
            {
                return this.user.BankIdentifierCode;
            }

            set
            {
                this.user.BankIdentifierCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the hourly wage.
        /// </summary>
        public double HourlyWage
        {
            get
            {
                return this.user.HourlyWage;
            }

            set
            {
                this.user.HourlyWage = value;
            }
        }

        /// <summary>
        /// Gets or sets the salary.
        /// </summary>
        public double Salary
        {
            get
            {
                return this.user.Salary;
            }

            set
            {
                this.user.Salary = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is related to employer.
        /// </summary>
        public bool IsRelatedToEmployer
        {
            get
            {
                return this.user.IsRelatedToEmployer;
            }

            set
            {
                this.user.IsRelatedToEmployer = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is freed from pension insurance.
        /// </summary>
        public bool IsFreedFromPensionInsurance
        {
            get
            {
                return this.user.IsFreedFromPensionInsurance;
            }

            set
            {
                this.user.IsFreedFromPensionInsurance = value;
            }
        }

        #endregion

        #region ISummary

        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        public int Month
        {
            get
            {
                return this.summary.Month;
            }

            set
            {
                this.summary.Month = value;
            }
        }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        public int Year
        {
            get
            {
                return this.summary.Year;
            }

            set
            {
                this.summary.Year = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave carry forward.
        /// </summary>
        public LeaveCarryForward LeaveCarryForward
        {
            get
            {
                // Although it sits in the ISummary region, leave carry-forward is read from and
                // written to the yearly summary, not the monthly one. The same holds for all leave
                // and sick-in-year members below, up to EstimatedWorkdays.
                return this.yearlySummary.LeaveCarryForward;
            }

            set
            {
                this.yearlySummary.LeaveCarryForward = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave expiration.
        /// </summary>
        public LeaveExpiration LeaveExpiration
        {
            get
            {
                return this.yearlySummary.LeaveExpiration;
            }

            set
            {
                this.yearlySummary.LeaveExpiration = value;
            }
        }

        /// <summary>
        /// Gets the start of yearly summary.
        /// </summary>
        public DateTime StartOfYearlySummary
        {
            get
            {
                // Read-only here, but EndOfYearlySummary below can be written through to the
                // yearly summary.
                return this.yearlySummary.StartOfYearlySummary;
            }
        }

        /// <summary>
        /// Gets or sets the end of yearly summary.
        /// </summary>
        public DateTime EndOfYearlySummary
        {
            get
            {
                return this.yearlySummary.EndOfYearlySummary;
            }

            set
            {
                this.yearlySummary.EndOfYearlySummary = value;
            }
        }

        /// <summary>
        /// Gets the leave expiration date.
        /// </summary>
        public DateTime LeaveExpirationDate
        {
            get
            {
                // Reports the day before the yearly summary's expiration date. For example, a
                // stored date on the 1st of a month is shown as the last day of the previous
                // month. The shift is applied on every read, and there is no setter to undo it.
                return this.yearlySummary.LeaveExpirationDate.AddDays(-1);
            }
        }

        /// <summary>
        /// Gets or sets the additional leave as days.
        /// </summary>
        public double AdditionalLeaveAsDays
        {
            get
            {
                return this.yearlySummary.AdditionalLeaveAsDays;
            }

            set
            {
                this.yearlySummary.AdditionalLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the additional leave.
        /// </summary>
        public double? AdditionalLeave
        {
            get
            {
                return this.yearlySummary.AdditionalLeave;
            }

            set
            {
                this.yearlySummary.AdditionalLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the annual leave as days.
        /// </summary>
        public double AnnualLeaveAsDays
        {
            get
            {
                return this.yearlySummary.AnnualLeaveAsDays;
            }

            set
            {
                this.yearlySummary.AnnualLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the annual leave.
        /// </summary>
        public double? AnnualLeave
        {
            get
            {
                return this.yearlySummary.AnnualLeave;
            }

            set
            {
                this.yearlySummary.AnnualLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave per day.
        /// </summary>
        public double LeavePerDay
        {
            get
            {
                return this.yearlySummary.LeavePerDay;
            }

            set
            {
                this.yearlySummary.LeavePerDay = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave calculation.
        /// </summary>
        public LeaveCalculation LeaveCalculation
        {
            get
            {
                return this.yearlySummary.LeaveCalculation;
            }

            set
            {
                this.yearlySummary.LeaveCalculation = value;
            }
        }

        /// <summary>
        /// Gets the leave as days in year.
        /// </summary>
        public double LeaveAsDaysInYear
        {
            get
            {
                // Total leave days for the year is the new-period share plus the share until
                // expiration. For example, 20 + 5 gives 25. Both parts come from the yearly
                // summary, so changing either setter changes this total.
                return this.LeaveAsDaysInYearNewPeriod + this.LeaveAsDaysInYearUntilExpiration;
            }
        }

        /// <summary>
        /// Gets the leave in year.
        /// </summary>
        public double LeaveInYear
        {
            get
            {
                // Same split as LeaveAsDaysInYear, but in time units: new-period leave plus leave
                // until expiration.
                return this.LeaveInYearNewPeriod + this.LeaveInYearUntilExpiration;
            }
        }

        /// <summary>
        /// Gets or sets the leave as days in year until expiration.
        /// </summary>
        public double LeaveAsDaysInYearUntilExpiration
        {
            get
            {
                return this.yearlySummary.LeaveAsDaysInYearUntilExpiration;
            }

            set
            {
                this.yearlySummary.LeaveAsDaysInYearUntilExpiration = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave as days in year next period.
        /// </summary>
        public double LeaveAsDaysInYearNewPeriod
        {
            get
            {
                return this.yearlySummary.LeaveAsDaysInYearNewPeriod;
            }

            set
            {
                this.yearlySummary.LeaveAsDaysInYearNewPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave in year until expiration.
        /// </summary>
        public double LeaveInYearUntilExpiration
        {
            get
            {
                return this.yearlySummary.LeaveInYearUntilExpiration;
            }

            set
            {
                this.yearlySummary.LeaveInYearUntilExpiration = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave in year next period.
        /// </summary>
        public double LeaveInYearNewPeriod
        {
            get
            {
                return this.yearlySummary.LeaveInYearNewPeriod;
            }

            set
            {
                this.yearlySummary.LeaveInYearNewPeriod = value;
            }
        }

        /// <summary>
        /// Gets the remaining leave next period.
        /// </summary>
        public double? RemainingLeaveNewPeriod
        {
            get
            {
                return this.yearlySummary.RemainingLeaveNewPeriod;
            }
        }

        /// <summary>
        /// Gets the sick complete as days in year.
        /// </summary>
        public double SickCompleteAsDaysInYear
        {
            get
            {
                return this.yearlySummary.SickCompleteAsDaysInYear;
            }
        }

        /// <summary>
        /// Gets or sets the sick as days in year.
        /// </summary>
        public double SickAsDaysInYear
        {
            get
            {
                return this.yearlySummary.SickAsDaysInYear;
            }

            set
            {
                this.yearlySummary.SickAsDaysInYear = value;
            }
        }

        /// <summary>
        /// Gets or sets the sick not paid as days in year.
        /// </summary>
        public double SickNotPaidAsDaysInYear
        {
            get
            {
                return this.yearlySummary.SickNotPaidAsDaysInYear;
            }

            set
            {
                this.yearlySummary.SickNotPaidAsDaysInYear = value;
            }
        }

        /// <summary>
        /// Gets or sets the previous leave calculation.
        /// </summary>
        public LeaveCalculation PreviousLeaveCalculation
        {
            get
            {
                return this.yearlySummary.PreviousLeaveCalculation;
            }

            set
            {
                this.yearlySummary.PreviousLeaveCalculation = value;
            }
        }

        /// <summary>
        /// Gets or sets the previous leave per day.
        /// </summary>
        public double PreviousLeavePerDay
        {
            get
            {
                return this.yearlySummary.PreviousLeavePerDay;
            }

            set
            {
                this.yearlySummary.PreviousLeavePerDay = value;
            }
        }

        /// <summary>
        /// Gets the remaining leave as days until expiration.
        /// </summary>
        public double RemainingLeaveAsDaysUntilExpiration
        {
            get
            {
                return this.yearlySummary.RemainingLeaveAsDaysUntilExpiration;
            }
        }

        /// <summary>
        /// Gets the remaining leave as days new period.
        /// </summary>
        public double RemainingLeaveAsDaysNewPeriod
        {
            get
            {
                return this.yearlySummary.RemainingLeaveAsDaysNewPeriod;
            }
        }

        /// <summary>
        /// Gets the remaining leave until expiration.
        /// </summary>
        public double? RemainingLeaveUntilExpiration
        {
            get
            {
                return this.yearlySummary.RemainingLeaveUntilExpiration;
            }
        }

        /// <summary>
        /// Gets or sets the estimated workdays.
        /// </summary>
        public double EstimatedWorkdays
        {
            get
            {
                return this.summary.EstimatedWorkdays;
            }

            set
            {
                this.summary.EstimatedWorkdays = value;
            }
        }

        /// <summary>
        /// Gets or sets the estimated worktime.
        /// </summary>
        public double EstimatedWorktime
        {
            get
            {
                return this.summary.EstimatedWorktime;
            }

            set
            {
                this.summary.EstimatedWorktime = value;
            }
        }

        /// <summary>
        /// Gets or sets the overtime.
        /// </summary>
        public double Overtime
        {
            get
            {
                return this.summary.Overtime;
            }

            set
            {
                this.summary.Overtime = value;
            }
        }

        /// <summary>
        /// Gets or sets the breaktime.
        /// </summary>
        public double Breaktime
        {
            get
            {
                return this.summary.Breaktime;
            }

            set
            {
                this.summary.Breaktime = value;
            }
        }

        /// <summary>
        /// Gets or sets the driving time.
        /// </summary>
        public double Drivetime
        {
            get
            {
                return this.summary.Drivetime;
            }

            set
            {
                this.summary.Drivetime = value;
            }
        }

        /// <summary>
        /// Gets or sets the sparetime.
        /// </summary>
        public double Sparetime
        {
            get
            {
                return this.summary.Sparetime;
            }

            set
            {
                this.summary.Sparetime = value;
            }
        }

        /// <summary>
        /// Gets or sets the worktime.
        /// </summary>
        public double Worktime
        {
            get
            {
                return this.summary.Worktime;
            }

            set
            {
                this.summary.Worktime = value;
            }
        }

        /// <summary>
        /// Gets or sets the taken overtime.
        /// </summary>
        public double TakenOvertime
        {
            get
            {
                return this.summary.TakenOvertime;
            }

            set
            {
                this.summary.TakenOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets the paid leave.
        /// </summary>
        public double PaidLeave
        {
            get
            {
                return this.summary.PaidLeave;
            }

            set
            {
                this.summary.PaidLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave.
        /// </summary>
        public double Leave
        {
            get
            {
                return this.summary.Leave;
            }

            set
            {
                this.summary.Leave = value;
            }
        }

        /// <summary>
        /// Gets or sets the leave as days.
        /// </summary>
        public double LeaveAsDays
        {
            get
            {
                return this.summary.LeaveAsDays;
            }

            set
            {
                this.summary.LeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the special leave.
        /// </summary>
        public double SpecialLeave
        {
            get
            {
                return this.summary.SpecialLeave;
            }

            set
            {
                this.summary.SpecialLeave = value;
            }
        }

        /// <summary>
        /// Gets or sets the special leave as days.
        /// </summary>
        public double SpecialLeaveAsDays
        {
            get
            {
                return this.summary.SpecialLeaveAsDays;
            }

            set
            {
                this.summary.SpecialLeaveAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the sick.
        /// </summary>
        public double Sick
        {
            get
            {
                return this.summary.Sick;
            }

            set
            {
                this.summary.Sick = value;
            }
        }

        /// <summary>
        /// Gets the sick complete.
        /// </summary>
        public double SickComplete
        {
            get
            {
                // Sick time in total is paid sick time plus unpaid sick time. For example, 16 + 8
                // gives 24. This value is computed on every read and is never stored.
                return this.Sick + this.SickNotPaid;
            }
        }

        /// <summary>
        /// Gets the sick complete as days.
        /// </summary>
        public double SickCompleteAsDays
        {
            get
            {
                // Same sum as SickComplete, but counted in days. For example, 2 paid sick days + 1
                // unpaid sick day gives 3.
                return this.SickAsDays + this.SickNotPaidAsDays;
            }
        }

        /// <summary>
        /// Gets or sets the sick as days.
        /// </summary>
        public double SickAsDays
        {
            get
            {
                return this.summary.SickAsDays;
            }

            set
            {
                this.summary.SickAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the sick not paid.
        /// </summary>
        public double SickNotPaid
        {
            get
            {
                return this.summary.SickNotPaid;
            }

            set
            {
                this.summary.SickNotPaid = value;
            }
        }

        /// <summary>
        /// Gets or sets the sick not paid as days.
        /// </summary>
        public double SickNotPaidAsDays
        {
            get
            {
                return this.summary.SickNotPaidAsDays;
            }

            set
            {
                this.summary.SickNotPaidAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets the total overtime.
        /// </summary>
        public double TotalOvertime
        {
            get
            {
                return this.summary.TotalOvertime;
            }

            set
            {
                this.summary.TotalOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is locked.
        /// </summary>
        public bool Locked
        {
            get
            {
                return this.summary.Locked;
            }

            set
            {
                this.summary.Locked = value;
            }
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        public DateTime Date
        {
            get
            {
                // Read-only here because the monthly summary only exposes a getter for the date.
                return this.summary.Date;
            }
        }

        /// <summary>
        /// Gets or sets the way of overtime calculation.
        /// </summary>
        public OvertimeCutMode OvertimeCutMode
        {
            get
            {
                return this.summary.OvertimeCutMode;
            }

            set
            {
                this.summary.OvertimeCutMode = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Paid Overtime is calculated.
        /// </summary>
        public bool IsPaidOvertimeCalculated
        {
            get
            {
                return this.summary.IsPaidOvertimeCalculated;
            }

            set
            {
                this.summary.IsPaidOvertimeCalculated = value;
            }
        }

        /// <summary>
        /// Gets or sets the default way of overtime calculation.
        /// </summary>
        public OvertimeCutMode DefaultOvertimeCutMode
        {
            get
            {
                // This default comes from the user. OvertimeCutMode, by contrast, comes from the
                // monthly summary, so the two can differ.
                return this.user.DefaultOvertimeCutMode;
            }

            set
            {
                this.user.DefaultOvertimeCutMode = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether default Paid Overtime is calculated.
        /// </summary>
        public bool DefaultIsPaidOvertimeCalculated
        {
            get
            {
                // This default comes from the user, like DefaultOvertimeCutMode.
                // IsPaidOvertimeCalculated, by contrast, comes from the monthly summary.
                return this.user.DefaultIsPaidOvertimeCalculated;
            }

            set
            {
                this.user.DefaultIsPaidOvertimeCalculated = value;
            }
        }

        /// <summary>
        /// Gets or sets the paid overtime.
        /// </summary>
        public double PaidOvertime
        {
            get
            {
                return this.summary.PaidOvertime;
            }

            set
            {
                this.summary.PaidOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets the decrease paid time.
        /// </summary>
        public double DecreasePaidTime
        {
            get
            {
                return this.summary.DecreasePaidTime;
            }

            set
            {
                this.summary.DecreasePaidTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the missing hour compensation.
        /// </summary>
        public double MissingHourCompensation
        {
            get
            {
                return this.summary.MissingHourCompensation;
            }

            set
            {
                this.summary.MissingHourCompensation = value;
            }
        }

        /// <summary>
        /// Gets or sets the district id.
        /// </summary>
        public Guid DistrictId
        {
            get
            {
                return this.summary.DistrictId;
            }

            set
            {
                this.summary.DistrictId = value;
            }
        }

        /// <summary>
        /// Gets or sets the country id.
        /// </summary>
        public Guid CountryId
        {
            get
            {
                return this.summary.CountryId;
            }

            set
            {
                this.summary.CountryId = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum overtime.
        /// </summary>
        public double MaximumOvertime
        {
            get
            {
                return this.summary.MaximumOvertime;
            }

            set
            {
                this.summary.MaximumOvertime = value;
            }
        }

        /// <summary>
        /// Gets or sets the overtime starts at.
        /// </summary>
        public double OvertimeStartsAt
        {
            get
            {
                return this.summary.OvertimeStartsAt;
            }

            set
            {
                this.summary.OvertimeStartsAt = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank holiday.
        /// </summary>
        public double BankHoliday
        {
            get
            {
                return this.summary.BankHoliday;
            }

            set
            {
                this.summary.BankHoliday = value;
            }
        }

        /// <summary>
        /// Gets or sets the bank holiday as days.
        /// </summary>
        public double BankHolidayAsDays
        {
            get
            {
                return this.summary.BankHolidayAsDays;
            }

            set
            {
                this.summary.BankHolidayAsDays = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether org locked.
        /// </summary>
        bool? ISummary.OrgLocked
        {
            get
            {
                // Implemented explicitly, so it is reachable only through an ISummary reference
                // and does not appear as a public column on the row.
                return this.summary.OrgLocked;
            }

            set
            {
                this.summary.OrgLocked = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether locking changed.
        /// </summary>
        bool ISummary.LockingChanged
        {
            get
            {
                return this.summary.LockingChanged;
            }
        }

        /// <summary>
        /// The reset locking change.
        /// </summary>
        public void ResetLockingChange()
        {
            // Clears the locking-change flag on the monthly summary itself, so
            // ISummary.LockingChanged reads the cleared state afterwards.
            this.summary.ResetLockingChange();
        }

        /// <summary>
        /// Gets or sets the estimated paidtime.
        /// </summary>
        public double EstimatedPaidtime
        {
            get
            {
                return this.summary.EstimatedPaidtime;
            }

            set
            {
                this.summary.EstimatedPaidtime = value;
            }
        }

        #endregion
        #region ICoreUser

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        Guid TellaLin.Module.Infrastructure.DatabaseProvider.ICoreUser.UserId
        {
            // The explicit ICoreUser member goes through the public UserId, so both reach the same
            // user value, and the stub user when none was given.
            get { return this.UserId; }
            set { this.UserId = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the country name.
        /// </summary>
        public string CountryName
        {
            get
            {
                return this.countryName;
            }

            set
            {
                // This value is independent of Country. Setting it does not change the country
                // object, and Country changing does not update it.
                this.countryName = value;
            }
        }

        /// <summary>
        /// Gets or sets the district name.
        /// </summary>
        public string DistrictName
        {
            get
            {
                return this.districtName;
            }

            set
            {
                this.districtName = value;
            }
        }

        /// <summary>
        /// Gets or sets the previous Monthovertime.
        /// </summary>
        public double PreviousMonthOvertime
        {
            get
            {
                // Not taken from any source object. It stays 0 until a caller sets it.
                return this.previousMonthOvertime;
            }

            set
            {
                this.previousMonthOvertime = value;
            }
        }


        #region Source Objects

        /// <summary>
        /// Gets the summary.
        /// </summary>
        public ISummary Summary
        {
            get
            {
                // Returns the live source instance, not a copy, so changes made through it show up
                // in this row's forwarded members at once.
                return this.summary;
            }
        }

        /// <summary>
        /// Gets the user.
        /// </summary>
        public IUser User
        {
            get
            {
                // This may be the shared stub user when the constructor was given null.
                return this.user;
            }
        }

        /// <summary>
        /// Gets the country.
        /// </summary>
        public PrilaVia.Model.PublicHolidays.ICountry Country
        {
            get
            {
                return this.country;
            }
        }

        /// <summary>
        /// Gets the district.
        /// </summary>
        public PrilaVia.Model.PublicHolidays.IDistrict District
        {
            get
            {
                return this.district;
            }
        }

        /// <summary>
        /// Gets the yearly summary.
        /// </summary>
        public IYearlySummary YearlySummary
        {
            get
            {
                return this.yearlySummary;
            }
        }

        #endregion
        #endregion


        #region IWorkModel

        /// <summary>
        /// Gets the display name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                // The display name is the work model's, not the user's name.
                return this.workModel.DisplayName;
            }
        }

        /// <summary>
        /// Gets or sets the valid since.
        /// </summary>
        public DateTime ValidSince
        {
            get
            {
                return this.workModel.ValidSince;
            }

            set
            {
                this.workModel.ValidSince = value;
            }
        }

        /// <summary>
        /// Gets or sets the workdays per week.
        /// </summary>
        public double WorkdaysPerWeek
        {
            get
            {
                return this.workModel.WorkdaysPerWeek;
            }

            set
            {
                this.workModel.WorkdaysPerWeek = value;
            }
        }

        /// <summary>
        /// Gets or sets the hours per week.
        /// </summary>
        public double HoursPerWeek
        {
            get
            {
                return this.workModel.HoursPerWeek;
            }

            set
            {
                this.workModel.HoursPerWeek = value;
            }
        }

        /// <summary>
        /// Gets or sets the monday.
        /// </summary>
        public IWorkday Monday
        {
            get
            {
                return this.workModel.Monday;
            }

            set
            {
                this.workModel.Monday = value;
            }
        }

        /// <summary>
        /// Gets or sets the tuesday.
        /// </summary>
        public IWorkday Tuesday
        {
            get
            {
                return this.workModel.Tuesday;
            }

            set
            {
                this.workModel.Tuesday = value;
            }
        }

        /// <summary>
        /// Gets or sets the wednesday.
        /// </summary>
        public IWorkday Wednesday
        {
            get
            {
                return this.workModel.Wednesday;
            }

            set
            {
                this.workModel.Wednesday = value;
            }
        }

        /// <summary>
        /// Gets or sets the thursday.
        /// </summary>
        public IWorkday Thursday
        {
            get
            {
                return this.workModel.Thursday;
            }

            set
            {
                this.workModel.Thursday = value;
            }
        }

        /// <summary>
        /// Gets or sets the friday.
        /// </summary>
        public IWorkday Friday
        {
            get
            {
                return this.workModel.Friday;
            }

            set
            {
                this.workModel.Friday = value;
            }
        }

        /// <summary>
        /// Gets or sets the saturday.
        /// </summary>
        public IWorkday Saturday
        {
            get
            {
                return this.workModel.Saturday;
            }

            set
            {
                this.workModel.Saturday = value;
            }
        }

        /// <summary>
        /// Gets or sets the sunday.
        /// </summary>
        public IWorkday Sunday
        {
            get
            {
                return this.workModel.Sunday;
            }

            set
            {
                this.workModel.Sunday = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether sunday has to work.
        /// </summary>
        public bool SundayHasToWork
        {
            get
            {
                // The per-day flags and times go through the day objects of the work model. They
                // need both the work model and that day's IWorkday to be non-null.
                return this.Sunday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the sunday estimated work time.
        /// </summary>
        public double SundayEstimatedWorkTime
        {
            get
            {
                return this.Sunday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether monday has to work.
        /// </summary>
        public bool MondayHasToWork
        {
            get
            {
                return this.Monday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the monday estimated work time.
        /// </summary>
        public double MondayEstimatedWorkTime
        {
            get
            {
                return this.Monday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether tuesday has to work.
        /// </summary>
        public bool TuesdayHasToWork
        {
            get
            {
                return this.Tuesday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the tuesday estimated work time.
        /// </summary>
        public double TuesdayEstimatedWorkTime
        {
            get
            {
                return this.Tuesday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether wednesday has to work.
        /// </summary>
        public bool WednesdayHasToWork
        {
            get
            {
                return this.Wednesday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the wednesday estimated work time.
        /// </summary>
        public double WednesdayEstimatedWorkTime
        {
            get
            {
                return this.Wednesday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether thursday has to work.
        /// </summary>
        public bool ThursdayHasToWork
        {
            get
            {
                return this.Thursday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the thursday estimated work time.
        /// </summary>
        public double ThursdayEstimatedWorkTime
        {
            get
            {
                return this.Thursday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether friday has to work.
        /// </summary>
        public bool FridayHasToWork
        {
            get
            {
                return this.Friday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the friday estimated work time.
        /// </summary>
        public double FridayEstimatedWorkTime
        {
            get
            {
                return this.Friday.EstimatedWorkTime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether saturday has to work.
        /// </summary>
        public bool SaturdayHasToWork
        {
            get
            {
                return this.Saturday.HasToWork;
            }
        }

        /// <summary>
        /// Gets the saturday estimated work time.
        /// </summary>
        public double SaturdayEstimatedWorkTime
        {
            get
            {
                return this.Saturday.EstimatedWorkTime;
            }
        }

        #endregion
        #endregion
    }
}
