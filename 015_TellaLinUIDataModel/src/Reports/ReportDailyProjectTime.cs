namespace TellaLin.UIDataModel.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TellaLin.Dao.Projects;
    using TellaLin.Dao.Settings;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.Users;

    /// <summary>
    /// Report row that presents a project, a user and that user's booking on the project as one
    /// object. It implements the project, project-time and user interfaces by forwarding almost
    /// every member to one of the wrapped objects.
    /// </summary>
    [Serializable]
    public class ReportDailyProjectTime : IProject, IProjectTime, IUser
    {
        private readonly IProject project;
        private readonly IProjectTime times;
        private readonly IProjectUser projectUser;
        private readonly IUser user;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDailyProjectTime" /> class.
        /// </summary>
        /// <param name="repProject">The rep project.</param>
        /// <param name="repTimes">The rep times.</param>
        /// <param name="repUser">The rep user.</param>
        public ReportDailyProjectTime(IProject repProject, IProjectTime repTimes, IUser repUser)
            : this()
        {
            // Uses the same object as both the time record and the project-user link, because
            // IProjectTime is passed where an IProjectUser is expected.
            this.project = repProject;
            this.times = repTimes;
            this.user = repUser;
            // ScheduledWork and PoolType are therefore read from the time record in this case.
            this.projectUser = repTimes;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDailyProjectTime" /> class.
        /// </summary>
        public ReportDailyProjectTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDailyProjectTime" /> class.
        /// </summary>
        /// <param name="repProject">
        /// The project.
        /// </param>
        /// <param name="repUser">
        /// The user.
        /// </param>
        public ReportDailyProjectTime(IProject repProject, IProjectUser repProjectUser, IUser repUser)
        {
            // This constructor builds a row with no booked time. HoursWorked then reports 0 and
            // AvailableWork falls back to the scheduled work, while setting Date, HoursWorked or
            // AvailableWork throws.
            this.times = null;
            this.project = repProject;
            this.user = repUser;
            this.projectUser = repProjectUser;
        }

        /// <summary>
        /// Gets or sets the ID which can uniquely identify this entity.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is new.
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// Gets or sets the id of the user who has created this entity.
        /// </summary>
        public Guid CreatedBy
        {
            get
            {
                return this.project.CreatedBy;
            }

            set
            {
                this.project.CreatedBy = value;
            }
        }

        /// <summary>
        /// Gets or sets when this entity has been created.
        /// </summary>
        public DateTime Created
        {
            get
            {
                return this.project.Created;
            }

            set
            {
                this.project.Created = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the user who last updated this entity.
        /// </summary>
        public Guid LastUpdateBy
        {
            get
            {
                return this.project.LastUpdateBy;
            }

            set
            {
                this.project.LastUpdateBy = value;
            }
        }

        /// <summary>
        /// Gets or sets when this entity has been updated the last time.
        /// </summary>
        public DateTime LastUpdate
        {
            get
            {
                return this.project.LastUpdate;
            }

            set
            {
                this.project.LastUpdate = value;
            }
        }

        /// <summary>
        /// Gets ProjectId.
        /// </summary>
        public Guid ProjectId
        {
            get
            {
                return this.project.ProjectId;
            }

            set
            {
                this.project.ProjectId = value;
            }
        }

        /// <summary>
        /// Gets ScheduledWork.
        /// </summary>
        public double ScheduledWork
        {
            get
            {
                return this.projectUser.ScheduledWork;
            }

            set
            {
                this.projectUser.ScheduledWork = value;
            }
        }

        /// <summary>
        /// Gets HoursWorked.
        /// </summary>
        public double HoursWorked
        {
            get
            {
                // Rows built without a time record count as zero hours, so the traffic light shows
                // their budget as untouched.
                if (this.times == null)
                {
                    return 0.0;
                }

                return this.times.HoursWorked;
            }

            set
            {
                this.times.HoursWorked = value;
            }
        }

        public double AvailableWork
        {
            get
            {
                // Without a time record the whole scheduled amount counts as available. For
                // example, 40 scheduled hours give an AvailableWork of 40.
                return this.times == null ? this.projectUser.ScheduledWork : this.times.AvailableWork; 
            }

            set
            {
                this.times.AvailableWork = value;
            }
        }

        /// <summary>
        /// Gets PoolType.
        /// </summary>
        public string PoolType
        {
            get
            {
                return this.projectUser.PoolType;
            }

            set
            {
                this.projectUser.PoolType = value;
            }
        }

        /// <summary>
        /// Gets the Id of the parent project.
        /// </summary>
        public Guid ParentProjectId
        {
            get
            {
                return this.project.ParentProjectId;
            }

            set
            {
                this.project.ParentProjectId = value;
            }
        }

        /// <summary>
        /// Gets ProjectOwnerId.
        /// </summary>
        public Guid ProjectOwnerId
        {
            get
            {
                return this.project.ProjectOwnerId;
            }

            set
            {
                this.project.ProjectOwnerId = value;
            }
        }

        /// <summary>
        /// Gets Currency.
        /// </summary>
        public string Currency
        {
            get
            {
                return this.project.Currency;
            }

            set
            {
                this.project.Currency = value;
            }
        }

        /// <summary>
        /// Gets PricePerHour.
        /// </summary>
        public double PricePerHour
        {
            get
            {
                // A price set on this user's own relation to the project wins over the project
                // price. If the relation list is null or has no entry for the user, the project
                // price is used.
                return this.project.UserRelations?.FirstOrDefault(r => r.UserId == this.UserId)?.PricePerHour ?? this.project.PricePerHour;
            }

            // The setter discards the value, because the result is computed from the relations and
            // the project.
            set
            {
            }
        }

        /// <summary>
        /// Gets the price per hour setting for the project (not user depended price per hour).
        /// </summary>
        public double ProjectPricePerHour
        {
            get
            {
                // Always the project-level price, unlike PricePerHour, which prefers the user's
                // own rate.
                return this.project.PricePerHour;
            }

            set
            {
                this.project.PricePerHour = value;
            }
        }

        /// <summary>
        /// Gets Vat.
        /// </summary>
        public double Vat
        {
            get
            {
                return this.project.Vat;
            }

            set
            {
                this.project.Vat = value;
            }
        }

        /// <summary>
        /// Gets TextColor.
        /// </summary>
        public long TextColor
        {
            get
            {
                return this.project.TextColor;
            }

            set
            {
                this.project.TextColor = value;
            }
        }

        /// <summary>
        /// Gets BackgroundColor.
        /// </summary>
        public long BackgroundColor
        {
            get
            {
                return this.project.BackgroundColor;
            }

            set
            {
                this.project.BackgroundColor = value;
            }
        }

        /// <summary>
        /// Gets ProjectName.
        /// </summary>
        public string ProjectName
        {
            get
            {
                return this.project.ProjectName;
            }

            set
            {
                this.project.ProjectName = value;
            }
        }

        /// <summary>
        /// Gets ProjectDescription.
        /// </summary>
        public string ProjectDescription
        {
            get
            {
                return this.project.ProjectDescription;
            }

            set
            {
                this.project.ProjectDescription = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsProjectDeleted.
        /// </summary>
        public bool IsProjectDeleted
        {
            get
            {
                return this.project.ProjectLifeCycle == ProjectLifeCycle.Deleted;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsProjectDone.
        /// </summary>
        public bool IsProjectDone
        {
            get
            {
                return this.project.ProjectLifeCycle == ProjectLifeCycle.Done;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsProjectActive.
        /// </summary>
        public bool IsProjectActive
        {
            get
            {
                return this.project.ProjectLifeCycle == ProjectLifeCycle.Active;
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsProjectInPlanning.
        /// </summary>
        public bool IsProjectInPlanning
        {
            get
            {
                return this.project.ProjectLifeCycle == ProjectLifeCycle.Planning;
            }
        }

        /// <summary>
        /// Gets ProjectLifeCycle.
        /// </summary>
        public ProjectLifeCycle ProjectLifeCycle
        {
            get
            {
                return this.project.ProjectLifeCycle;
            }

            set
            {
                this.project.ProjectLifeCycle = value;
            }
        }

        /// <summary>
        /// Gets ProjectAvailability.
        /// </summary>
        public ProjectAvailability ProjectAvailability
        {
            get
            {
                return this.project.ProjectAvailability;
            }

            set
            {
                this.project.ProjectAvailability = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is limited to user defined time span.
        /// </summary>
        public bool IsProjectTimeLimited
        {
            get
            {
                return this.project.IsProjectTimeLimited;
            }
        }

        /// <summary>
        /// Gets StartDate.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return this.project.StartDate;
            }

            set
            {
                this.project.StartDate = value;
            }
        }

        /// <summary>
        /// Gets EndDate.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return this.project.EndDate;
            }

            set
            {
                this.project.EndDate = value;
            }
        }

        List<ITask> IProject.TaskList
        {
            get
            {
                return this.project.TaskList;
            }

            set
            {
                this.project.TaskList = value;
            }
        }

        /// <summary>
        /// Gets the task descriptions as a semicolon seperated list.
        /// </summary>
        public string Tasks
        {
            get
            {
                // A null task list produces an empty string rather than throwing. Task
                // descriptions are joined with semicolons in list order.
                return this.project.TaskList == null
                          ? string.Empty
                          : string.Join(";", from t in this.project.TaskList select t.Description);
            }
        }

        List<IProjectUserRelation> IProject.UserRelations
        {
            get
            {
                return this.project.UserRelations;
            }

            set
            {
                this.project.UserRelations = value;
            }
        }

        /// <summary>
        /// Gets MaxWorkingTime.
        /// </summary>
        public double? MaxWorkingTime
        {
            // The getter prefers the user's relation and then the project limit, but the setter
            // writes only the project value. A value just set can therefore be hidden by a
            // relation value when read back.
            get { return this.project.UserRelations?.FirstOrDefault(r => r.UserId == this.UserId)?.MaxWorkingTime ?? this.project.MaxWorkingTime; }

            set
            {
                this.project.MaxWorkingTime = value;
            }
        }

        /// <summary>
        /// Gets ChargingJourneyTime.
        /// </summary>
        public double? ChargingJourneyTime
        {
            get
            {
                // Resolved in three steps: the user's relation, then the project, then the user's
                // default. Only the project value is written by the setter.
                return this.project.UserRelations?.FirstOrDefault(r => r.UserId == this.UserId)?.ChargingJourneyTime
                       ?? this.project.ChargingJourneyTime ?? this.user.DefaultChargingJourneyTime;
            }

            set
            {
                this.project.ChargingJourneyTime = value;
            }
        }

        /// <summary>
        /// Gets CustomerId.
        /// </summary>
        public Guid CustomerId
        {
            get
            {
                // The user's relation can name a different customer than the project. The setter
                // changes only the project's customer.
                return this.project.UserRelations?.FirstOrDefault(r => r.UserId == this.UserId)?.CustomerId ?? this.project.CustomerId;
            }

            set
            {
                this.project.CustomerId = value;
            }
        }

        /// <summary>
        /// Gets AutomaticProjectImage.
        /// </summary>
        public string AutomaticProjectImage
        {
            get
            {
                // With no scheduled work there is no budget to compare against, so the row is
                // always green. This check also comes before the multiplications below.
                if (this.ScheduledWork == 0)
                {
                    return "green";
                }

                // The red check has to run before the yellow one, since hours over the red limit
                // normally exceed the yellow limit too. For example, with 100 scheduled hours and
                // factors of 0.8 for yellow and 1.0 for red, 90 hours are yellow and 101 hours are
                // red.
                if (this.HoursWorked > this.ScheduledWork * this.RedTrafficLight)
                {
                    return "red";
                }

                // Both comparisons are strict, so hours exactly equal to a limit still count as
                // the lower colour.
                if (this.HoursWorked > this.ScheduledWork * this.YellowTrafficLight)
                {
                    return "yellow";
                }

                return "green";
            }
        }

        /// <summary>
        /// Gets ManualProjectState.
        /// </summary>
        public ProjectState ManualProjectState
        {
            get
            {
                return this.project.ManualProjectState;
            }

            set
            {
                this.project.ManualProjectState = value;
            }
        }

        /// <summary>
        /// Gets ProjectStateDescription.
        /// </summary>
        public string ProjectStateDescription
        {
            get
            {
                return this.project.ProjectStateDescription;
            }

            set
            {
                this.project.ProjectStateDescription = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance will not inherit commom tasks from the parent project.
        /// </summary>
        /// <value><c>true</c> if this instance will not inherit commom tasks; otherwise, <c>false</c>.</value>
        public bool DontInheritCommonTasks
        {
            get
            {
                return this.project.DontInheritCommonTasks;
            }

            set
            {
                this.project.DontInheritCommonTasks = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [the project has order activated].
        /// </summary>
        /// <value><c>true</c> if [order activated]; otherwise, <c>false</c>.</value>
        public bool IsOrderBased
        {
            get
            {
                return this.project.IsOrderBased;
            }

            set
            {
                this.project.IsOrderBased = value;
            }
        }

        /// <summary>
        /// Gets the optional account number.
        /// </summary>
        /// <value>The account.</value>
        public string Account
        {
            get
            {
                return this.project.Account;
            }

            set
            {
                this.project.Account = value;
            }
        }

        /// <summary>
        /// Gets the cost center.
        /// </summary>
        /// <value>The cost center.</value>
        public string CostCenter
        {
            get
            {
                return this.project.CostCenter;
            }

            set
            {
                this.project.CostCenter = value;
            }
        }

        /// <summary>
        /// Gets the order type.
        /// </summary>
        /// <value>The type of the order.</value>
        public OrderType OrderType
        {
            get
            {
                return this.project.OrderType;
            }

            set
            {
                this.project.OrderType = value;
            }
        }

        /// <summary>
        /// Gets the contract identifier.
        /// </summary>
        /// <value>The contract identifier.</value>
        public string ContractId
        {
            get
            {
                return this.project.ContractId;
            }

            set
            {
                this.project.ContractId = value;
            }
        }

        /// <summary>
        /// Gets the place of service provision.
        /// </summary>
        /// <value>The place of service provision.</value>
        public string PlaceOfServiceProvision
        {
            get
            {
                return this.project.PlaceOfServiceProvision;
            }

            set
            {
                this.project.PlaceOfServiceProvision = value;
            }
        }

        public int RoundPrecisionInMinutes
        {
            get
            {
                return this.project.RoundPrecisionInMinutes;
            }

            set
            {
                this.project.RoundPrecisionInMinutes = value;
            }
        }

        public Enums.Core.Rounding Rounding
        {
            get
            {
                return this.project.Rounding;
            }

            set
            {
                this.project.Rounding = value;
            }
        }

        public double YellowTrafficLight
        {
            get
            {
                return this.project.YellowTrafficLight;
            }

            set
            {
                this.project.YellowTrafficLight = value;
            }
        }

        public double RedTrafficLight
        {
            get
            {
                return this.project.RedTrafficLight;
            }

            set
            {
                this.project.RedTrafficLight = value;
            }
        }

        /// <summary>
        /// The explicit IProjectUser member reads and writes the project's id, not the id on the
        /// project-user object.
        /// </summary>
        Guid IProjectUser.ProjectId
        {
            get
            {
                return this.project.ProjectId;
            }

            set
            {
                this.project.ProjectId = value;
            }
        }

        /// <summary>
        /// Gets Date.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                // This is null when the row has no time record, which separates unbooked rows from
                // booked ones.
                return this.times?.Date;
            }

            set
            {
                this.times.Date = value;
            }
        }

        /// <summary>
        /// Gets UserId.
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
        /// Gets LogonName.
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

        /// <summary>
        /// Gets UserName.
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
        /// The explicit interface member and the public Email property both forward to the same
        /// user email.
        /// </summary>
        string IUser.Email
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
        /// Gets PersonnelNumber.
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
        /// Gets DefaultOvertimeStartsAt.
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
        /// Gets DefaultLeaveCarryForward.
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
        /// Gets DefaultLeaveExpiration.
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
        /// Gets or sets the time zone id.
        /// </summary>
        /// <value>The time zone id.</value>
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
        /// <value>The time zone info.</value>
        public TimeZoneInfo TimeZoneInfo
        {
            get
            {
                return this.user.TimeZoneInfo;
            }
        }

        /// <summary>
        /// Gets BirthName.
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
        /// Gets PrivatePostalAddress.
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
        /// Gets Birthday.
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
        /// Gets Birthplace.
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
        /// Gets Nationality.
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
        /// Gets DateOfJoining.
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
        /// Gets DateOfLeaving.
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
        /// Gets InsurancePolicyNumber.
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
        /// Gets a value indicating whether IsMainJob.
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
        /// Gets a value indicating whether HasOtherJobs.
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
        /// Gets JobDescription.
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
        /// Gets BankingInstitut.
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
        /// Gets InternationalBankAccountNumber.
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
        /// Gets BankIdentifierCode.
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
        /// Gets HourlyWage.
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
        /// Gets Salary.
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
        /// Gets a value indicating whether this instance is related to employer.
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
        /// Gets a value indicating whether this instance is freed from pension insurance.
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

        /// <summary>
        /// Gets the rights.
        /// </summary>
        /// <value>
        /// The rights.
        /// </value>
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
        /// Gets DefaultOvertimeCutMode.
        /// </summary>
        public OvertimeCutMode DefaultOvertimeCutMode
        {
            get
            {
                return this.user.DefaultOvertimeCutMode;
            }

            set
            {
                this.user.DefaultOvertimeCutMode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is overtime paid or moved to overtime account.
        /// </summary>
        public bool DefaultIsPaidOvertimeCalculated
        {
            get
            {
                return this.user.DefaultIsPaidOvertimeCalculated;
            }

            set
            {
                this.user.DefaultIsPaidOvertimeCalculated = value;
            }
        }

        /// <summary>
        /// Gets DefaultBeginOfWork.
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
        /// Gets a value indicating whether this instance is self employed.
        /// </summary>
        public bool SelfEmployed
        {
            get
            {
                return this.user.SelfEmployed;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is employed.
        /// </summary>
        public bool Employed
        {
            get
            {
                return this.user.Employed;
            }
        }

        /// <summary>
        /// Gets WorkContract.
        /// </summary>
        public WorkContract WorkContract
        {
            get
            {
                return this.user.WorkContract;
            }

            set
            {
                this.user.WorkContract = value;
            }
        }

        /// <summary>
        /// Gets DefaultPaidTime.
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
        /// Gets PreviousOvertime.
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
        /// Gets PreviousSickdays.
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
        /// Gets SaveAsName.
        /// </summary>
        public string SaveAsName
        {
            get
            {
                return this.user.SaveAsName;
            }
        }

        /// <summary>
        /// Gets the default charging journey time.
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
        /// Gets the default district ID. Only valid in connection with the default country ID.
        /// </summary>
        /// <value>The default district ID.</value>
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
        /// Gets the default country ID. This can be empty or null.
        /// </summary>
        /// <value>The default country ID.</value>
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
        /// Gets DefaultAnnualLeaveAsDays.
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
        /// Gets DefaultAnnualLeave.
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
        /// Gets DefaultLeaveCalculation.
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
        /// Gets DefaultLeavePerDay.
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
        /// Gets DefaultAnnualVacation.
        /// </summary>
        public double DefaultAnnualVacation
        {
            // This is an alias of DefaultAnnualLeaveAsDays. Reading or writing it affects the same
            // user value.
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
        /// Gets DefaultMaximumOvertime.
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
        /// Gets LeaveSettting.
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
        /// Gets DefaultPreviousLeaveCalculation.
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
        /// Gets DefaultPreviousLeavePerDay.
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
        /// Gets DefaultRemainingLeaveAsDays.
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
        /// Gets DefaultRemainingLeave.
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
        /// Gets DefaultAdditionalLeaveAsDays.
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
        /// Gets DefaultAdditionalLeave.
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
        /// Gets Md5PassHash.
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
        /// Gets Sha256PassHash.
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
        /// Gets PasswordSalt.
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

        List<IWorkModel> IUser.WorkModels
        {
            get
            {
                return this.user.WorkModels;
            }

            set
            {
                this.user.WorkModels = value;
            }
        }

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
        /// Gets LastSyncTime.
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
        /// Gets UserAccountType.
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
        /// Gets Email.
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
    }
}
