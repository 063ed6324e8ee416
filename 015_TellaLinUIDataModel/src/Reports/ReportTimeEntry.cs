/*
 * Wraps one time entry together with its user, project, task, workday and customer into a single
 * flat row for reports, and implements all of their interfaces by forwarding each member to the
 * matching source object. The constructor puts shared stub objects in place of a missing user,
 * project, task, workday or customer, but stores the entry exactly as given, so entry-backed
 * members need a non-null entry. On top of the forwarded values it derives billing figures. The
 * rounded paid work time is multiplied by an hourly rate, which is resolved from the product line
 * and the user's project relation and then scaled by the task's cost factor, and VAT is added on
 * top. The hourly rate and its cost-adjusted product are computed on first read and cached in
 * fields, and most DateTime getters drop the millisecond part before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Customers;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.UIDataModel.Settings;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Dao.Settings;
using TellaLin.Utils;

namespace TellaLin.UIDataModel.Reports
{
    /// <summary>
    /// One report row that answers as a time entry, user, project, workday, customer and task at
    /// once, so report code can bind every column to a single object. Most members forward straight
    /// to one of the wrapped sources. Only the billing, rate and journey-time members and the
    /// workday flags hold logic of their own.
    /// </summary>
    [Serializable]
    public class ReportTimeEntry : ITimeEntry, IUser, ICoreUser,  IProject, IWorkday, ICustomer, ITask
    {
        /// <summary>
        /// Fallbacks used by the constructor when a source is null. They are static, so every row
        /// built without that source reads from and writes into the same stub instance.
        /// </summary>
        private static readonly IUser emptyUser = new UserStub();
        private static readonly IProject emptyProject = new ProjectStub();
        private static readonly IWorkday emptyWorkday = new WorkdayStub();
        private static readonly ICustomer emptyCustomer = new CustomerStub();
        private static readonly ITask emptyTask = new TaskStub();

        /// <summary>
        /// Not replaced by a stub when null. Every entry-backed member dereferences it directly, so
        /// a row built with a null entry throws NullReferenceException on those members.
        /// </summary>
        private readonly ITimeEntry entry;
        private readonly IUser user;
        private readonly ITask task;
        private readonly IProject project;
        private readonly IWorkday workday;
        private readonly ICustomer customer;
        private ViewingSystem viewingSystem;
        /// <summary>
        /// Cache for CalculatedPricePerHour, where null means not yet computed. Once filled, it is
        /// returned unchanged until the setter replaces it.
        /// </summary>
        private double? calculatedPricePerHour;
        /// <summary>
        /// Cache for PricePerHour, where null means not yet resolved. The first read fills it from
        /// the project or the user relation.
        /// </summary>
        private double? pricePerHour;

        /// <summary>
        /// Read by MaxWorkingTime, PricePerHour and ChargingJourneyTime to pick the product-line
        /// rule. If it is null, those getters throw NullReferenceException when they check
        /// ProductLine.
        /// </summary>
        private IRegTpClientSettings RegClientSettings { get; set; }

        /// <summary>
        /// Owned by this row and starts empty. It is not read from or written to the wrapped task.
        /// </summary>
        private List<ITask> taskList = new List<ITask>();

        /// <summary>
        /// Leaves every source field and the settings null, and both flags false. Any forwarding
        /// member then throws NullReferenceException until the object is filled by other means.
        /// </summary>
        public ReportTimeEntry()
        {
            
        }

        /// <summary>
        /// Subtracts the value's own millisecond component, so 10:15:30.750 becomes 10:15:30.000.
        /// Seconds, minutes and the date stay unchanged.
        /// </summary>
        private DateTime Strip(DateTime value)
        {
            return value.AddMilliseconds(-value.Millisecond);
        }

        public ReportTimeEntry(
            IRegTpClientSettings clientSettings, 
            ITimeEntry sourceEntry, IUser sourceUser, IProject sourceProject, 
            ITask sourceTask, IWorkday sourceWorkday, 
            ICustomer sourceCustomer, ViewingSystem viewingSystemParameter, bool isBankHoliday)
        {
            // Stored as given, without a stub fallback, because the entry is the row's main
            // source.
            entry = sourceEntry;

            // A null source is replaced by a shared stub, so the forwarding members below never
            // dereference null for these five sources.
            user = sourceUser ?? emptyUser;
            project = sourceProject ?? emptyProject;
            task = sourceTask ?? emptyTask;
            workday = sourceWorkday ?? emptyWorkday;
            customer = sourceCustomer ?? emptyCustomer;
            
            ViewingSystem = viewingSystemParameter;

            RegClientSettings = clientSettings;

            IsBankHolidayInherited = isBankHoliday;

            // Must run after workday is assigned, because HasToWork reads it. The
            // non-short-circuit | evaluates both sides but gives the same result as ||. For
            // example, if HasToWork is false, the flag is true; if HasToWork is true and it is not
            // a bank holiday, the flag is false. The value is fixed here, so later changes to
            // HasToWork do not update it.
            IsNonRegularWorkday = !HasToWork | isBankHoliday;
        }
    
        /// <summary>
        /// Rounds the entry's WorkTime100 with the project's RoundPrecisionInMinutes and Rounding
        /// mode. It is the time base for NetAmount and PaidWorkTime.
        /// </summary>
        public double PaidWorkTime100
        {
            get { return ReportHelper.RoundTime(WorkTime100, RoundPrecisionInMinutes, Rounding); }
        }

        /// <summary>
        /// Converts the rounded decimal hours, not the raw work time, into a TimeSpan.
        /// </summary>
        public TimeSpan PaidWorkTime
        {
            get { return PaidWorkTime100.ToTimeSpan(); }
        }

        /// <summary>
        /// Paid hours times the cost-adjusted rate, rounded to 4 decimals with Math.Round's default
        /// to-even midpoint rule. For example, 2.5 h × 80 = 200.0000. This reads
        /// CalculatedPricePerHour, so the first call also fills both price caches.
        /// </summary>
        public double NetAmount
        {
            get { return Math.Round(PaidWorkTime100 * CalculatedPricePerHour, 4); }
        }

        /// <summary>
        /// Vat is a percentage, applied to the already rounded NetAmount with no further rounding.
        /// For example, 200 with Vat 19 gives 200 × 1.19 = 238.
        /// </summary>
        public double GrossAmount
        {
            get { return NetAmount * (1 + Vat/100); }
        }

        /// <summary>
        /// This and the following user members pass reads and writes straight through to the
        /// wrapped user, or to the shared user stub when the row was built without one.
        /// </summary>
        public string LogonName
        {
            get { return user.LogonName; }
            set { user.LogonName = value; }
        }

        public UserRights Rights
        {
            get { return user.Rights; }
            set { user.Rights = value; }
        }

        public OvertimeCutMode DefaultOvertimeCutMode
        {
            get { return user.DefaultOvertimeCutMode; }
            set { user.DefaultOvertimeCutMode = value; }
        }

        public bool DefaultIsPaidOvertimeCalculated
        {
            get { return user.DefaultIsPaidOvertimeCalculated; }
            set { user.DefaultIsPaidOvertimeCalculated = value; }
        }

        /// <summary>
        /// The getter strips milliseconds, but the setter stores the value unchanged, so a value
        /// read back can differ from the one written.
        /// </summary>
        public DateTime DefaultBeginOfWork
        {
            get { return Strip(user.DefaultBeginOfWork); }
            set { user.DefaultBeginOfWork = value; }
        }

        /// <summary>
        /// SelfEmployed and Employed are read-only here, even though the user exposes them.
        /// </summary>
        public bool SelfEmployed
        {
            get { return user.SelfEmployed; }
        }

        public bool Employed
        {
            get { return user.Employed; }
        }

        public WorkContract WorkContract
        {
            get { return user.WorkContract; }
            set { user.WorkContract = value; }
        }

        public double? DefaultPaidTime
        {
            get { return user.DefaultPaidTime; }
            set { user.DefaultPaidTime = value; }
        }

        public double PreviousOvertime
        {
            get { return user.PreviousOvertime; }
            set { user.PreviousOvertime = value; }
        }

        public double PreviousSickdays
        {
            get { return user.PreviousSickdays; }
            set { user.PreviousSickdays = value; }
        }

        public string UserName
        {
            get { return user.UserName; }
            set { user.UserName = value; }
        }

        public string SaveAsName
        {
            get { return user.SaveAsName; }
        }

        public double DefaultChargingJourneyTime
        {
            get { return user.DefaultChargingJourneyTime; }
            set { user.DefaultChargingJourneyTime = value; }
        }

        public Guid DefaultDistrictId
        {
            get { return user.DefaultDistrictId; }
            set { user.DefaultDistrictId = value; }
        }

        public Guid DefaultCountryId
        {
            get { return user.DefaultCountryId; }
            set { user.DefaultCountryId = value; }
        }

        public double DefaultAnnualLeaveAsDays
        {
            get { return user.DefaultAnnualLeaveAsDays; }
            set { user.DefaultAnnualLeaveAsDays = value; }
        }
        public double? DefaultAnnualLeave
        {
            get { return user.DefaultAnnualLeave; }
            set { user.DefaultAnnualLeave = value; }
        }

        public LeaveCalculation DefaultLeaveCalculation
        {
            get { return user.DefaultLeaveCalculation; }
            set { user.DefaultLeaveCalculation = value; }
        }

        public double DefaultLeavePerDay
        {
            get { return user.DefaultLeavePerDay; }
            set { user.DefaultLeavePerDay = value; }
        }

        /// <summary>
        /// Alias that goes through DefaultAnnualLeaveAsDays on this row, so both names always read
        /// and write the same user value.
        /// </summary>
        public double DefaultAnnualVacation
        {
            get { return DefaultAnnualLeaveAsDays; }
            set { DefaultAnnualLeaveAsDays = value; }
        }

        public double DefaultMaximumOvertime
        {
            get { return user.DefaultMaximumOvertime; }
            set { user.DefaultMaximumOvertime = value; }
        }

        public LeaveSettting LeaveSettting
        {
            get { return user.LeaveSettting; }
            set { user.LeaveSettting = value; }
        }

        public LeaveCalculation DefaultPreviousLeaveCalculation
        {
            get { return user.DefaultPreviousLeaveCalculation; }
            set { user.DefaultPreviousLeaveCalculation = value; }
        }

        public double DefaultPreviousLeavePerDay
        {
            get { return user.DefaultPreviousLeavePerDay; }
            set { user.DefaultPreviousLeavePerDay = value; }
        }

        public double DefaultRemainingLeaveAsDays
        {
            get { return user.DefaultRemainingLeaveAsDays; }
            set { user.DefaultRemainingLeaveAsDays = value; }
        }
        public double? DefaultRemainingLeave
        {
            get { return user.DefaultRemainingLeave; }
            set { user.DefaultRemainingLeave = value; }
        }

        public double DefaultAdditionalLeaveAsDays
        {
            get { return user.DefaultAdditionalLeaveAsDays; }
            set { user.DefaultAdditionalLeaveAsDays = value; }
        }
        public double? DefaultAdditionalLeave
        {
            get { return user.DefaultAdditionalLeave; }
            set { user.DefaultAdditionalLeave = value; }
        }

        public string Md5PassHash
        {
            get { return user.Md5PassHash; }
            set { user.Md5PassHash = value; }
        }

        public string Sha256PassHash
        {
            get { return user.Sha256PassHash; }
            set { user.Sha256PassHash = value; }
        }

        public string PasswordSalt
        {
            get { return user.PasswordSalt; }
            set { user.PasswordSalt = value; }
        }

        public List<IWorkModel> WorkModels
        {
            get { return user.WorkModels; }
            set { user.WorkModels = value; }
        }

        public IWorkModel DefaultWorkModel
        {
            get { return user.DefaultWorkModel; }
            set { user.DefaultWorkModel = value; }
        }

        public ITpWatcherSettings WatcherSettings
        {
            get { return user.WatcherSettings; }
            set { user.WatcherSettings = value; }
        }

        public DateTime LastSyncTime
        {
            get { return user.LastSyncTime; }
            set { user.LastSyncTime = value; }
        }

        public UserAccountType UserAccountType
        {
            get { return user.UserAccountType; }
            set { user.UserAccountType = value; }
        }

        public string Email
        {
            get { return user.Email; }
            set { user.Email = value; }
        }

        public string PersonnelNumber
        {
            get { return user.PersonnelNumber; }
            set { user.PersonnelNumber = value; }
        }

        public double DefaultOvertimeStartsAt
        {
            get { return user.DefaultOvertimeStartsAt; }
            set { user.DefaultOvertimeStartsAt = value; }
        }

        public LeaveCarryForward DefaultLeaveCarryForward
        {
            get { return user.DefaultLeaveCarryForward; }
            set { user.DefaultLeaveCarryForward = value; }
        }

        public LeaveExpiration DefaultLeaveExpiration
        {
            get { return user.DefaultLeaveExpiration; }
            set { user.DefaultLeaveExpiration = value; }
        }

        public string TimeZone
        {
            get { return user.TimeZone; }
            set { user.TimeZone = value; }
        }
        /// <summary>
        /// Read-only. Changing TimeZone through the setter above goes to the user, and whatever the
        /// user derives from it is returned here.
        /// </summary>
        public TimeZoneInfo TimeZoneInfo { get { return user.TimeZoneInfo; } }

        public string BirthName
        {
            get { return user.BirthName; }
            set { user.BirthName = value; }
        }

        public string PrivatePostalAddress
        {
            get { return user.PrivatePostalAddress; }
            set { user.PrivatePostalAddress = value; }
        }

        public DateTime? Birthday
        {
            get { return user.Birthday; }
            set { user.Birthday = value; }
        }

        public string Birthplace
        {
            get { return user.Birthplace; }
            set { user.Birthplace = value; }
        }

        public string Nationality
        {
            get { return user.Nationality; }
            set { user.Nationality = value; }
        }

        public DateTime? DateOfJoining
        {
            get { return user.DateOfJoining; }
            set { user.DateOfJoining = value; }
        }

        public DateTime? DateOfLeaving
        {
            get { return user.DateOfLeaving; }
            set { user.DateOfLeaving = value; }
        }

        public string InsurancePolicyNumber
        {
            get { return user.InsurancePolicyNumber; }
            set { user.InsurancePolicyNumber = value; }
        }

        public bool IsMainJob
        {
            get { return user.IsMainJob; }
            set { user.IsMainJob = value; }
        }

        public bool HasOtherJobs
        {
            get { return user.HasOtherJobs; }
            set { user.HasOtherJobs = value; }
        }

        public string JobDescription
        {
            get { return user.JobDescription; }
            set { user.JobDescription = value; }
        }

        public string BankingInstitut
        {
            get { return user.BankingInstitut; }
            set { user.BankingInstitut = value; }
        }

        public string InternationalBankAccountNumber
        {
            get { return user.InternationalBankAccountNumber; }
            set { user.InternationalBankAccountNumber = value; }
        }

        public string BankIdentifierCode
        {
            get { return user.BankIdentifierCode; }
            set { user.BankIdentifierCode = value; }
        }

        public double HourlyWage
        {
            get { return user.HourlyWage; }
            set { user.HourlyWage = value; }
        }

        public double Salary
        {
            get { return user.Salary; }
            set { user.Salary = value; }
        }

        public bool IsRelatedToEmployer
        {
            get { return user.IsRelatedToEmployer; }
            set { user.IsRelatedToEmployer = value; }
        }

        public bool IsFreedFromPensionInsurance
        {
            get { return user.IsFreedFromPensionInsurance; }
            set { user.IsFreedFromPensionInsurance = value; }
        }

        /// <summary>
        /// Returns the project's own name. ProjectName below instead returns the entry's display
        /// name.
        /// </summary>
        public string ProjectNameId
        {
            get { return project.ProjectName; }
        }

        public string ProjectDisplayName
        {
            get { return entry.ProjectDisplayName; }
        }

        /// <summary>
        /// The getter reads the entry's display name, while the setter writes the project's name. A
        /// value set here therefore shows up in ProjectNameId, not in ProjectName.
        /// </summary>
        public string ProjectName
        {
            get { return entry.ProjectDisplayName; }
            set { project.ProjectName = value; }
        }

        /// <summary>
        /// Each of these four flags compares ProjectLifeCycle with one value, so at most one of
        /// them is true at a time.
        /// </summary>
        public bool IsProjectDeleted
        {
            get { return project.ProjectLifeCycle == ProjectLifeCycle.Deleted; }
        }

        public bool IsProjectDone
        {
            get { return project.ProjectLifeCycle == ProjectLifeCycle.Done; }
        }

        public bool IsProjectActive
        {
            get { return project.ProjectLifeCycle == ProjectLifeCycle.Active; }
        }

        public bool IsProjectInPlanning
        {
            get { return project.ProjectLifeCycle == ProjectLifeCycle.Planning; }
        }

        public ProjectLifeCycle ProjectLifeCycle
        {
            get { return project.ProjectLifeCycle; }
            set { project.ProjectLifeCycle = value; }
        }

        public bool IsProjectTimeLimited { get { return project.IsProjectTimeLimited; } }

        /// <summary>
        /// StartDate and EndDate strip milliseconds on read only; the setters pass the value to the
        /// project unchanged.
        /// </summary>
        public DateTime StartDate
        {
            get { return Strip(project.StartDate); }
            set { project.StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return Strip(project.EndDate); }
            set { project.EndDate = value; }
        }

        /// <summary>
        /// Backed by the row's own list, not the task's. The setter accepts any list, including
        /// null.
        /// </summary>
        public List<ITask> TaskList
        {
            get { return taskList; }
            set { taskList = value; }
        }

        /// <summary>
        /// Per-user overrides for the project. MaxWorkingTime, PricePerHour and ChargingJourneyTime
        /// search this list for the row's UserId.
        /// </summary>
        public List<IProjectUserRelation> UserRelations
        {
            get
            {
                return project.UserRelations;
            }

            set { project.UserRelations = value; }
        }

        /// <summary>
        /// Recomputed on every read, not cached. On the TellaLinOne product line only the project
        /// value counts.
        /// </summary>
        public double? MaxWorkingTime
        {
            get
            {
                if (RegClientSettings.ProductLine == ProductLine.TellaLinOne)
                {
                    return project.MaxWorkingTime;
                }

                // Takes the first relation whose UserId matches the entry's user. A null list, no
                // match or a null value on the relation all yield null here.
                var maxWorkingTime = project.UserRelations?.FirstOrDefault(r => r.UserId == UserId)?.MaxWorkingTime;

                // Falls back to the project value. For example, a relation value of 6 beats a
                // project value of 8, while a relation without a value gives 8.
                return maxWorkingTime ?? project.MaxWorkingTime;
            }
            // Writes only the project value. On product lines other than TellaLinOne, a matching
            // relation value still wins on the next read.
            set { project.MaxWorkingTime = value; }
        }
        public string Currency
        {
            get { return project.Currency; }
            set { project.Currency = value; }
        }

        /// <summary>
        /// Resolved once on first read and then served from the pricePerHour cache. Later changes
        /// to the project, its relations or UserId do not change it.
        /// </summary>
        public double PricePerHour
        {
            get
            {
                if (pricePerHour != null)
                {
                    return pricePerHour.Value;
                }

                // TellaLinOne ignores per-user relations and always uses the project price.
                if (RegClientSettings.ProductLine == ProductLine.TellaLinOne)
                {
                    pricePerHour = project.PricePerHour;
                }
                else
                {
                    // Picks the first relation for the entry's UserId. A null relation list makes
                    // relation null, so the project price is used.
                    var relation = project.UserRelations?.FirstOrDefault(r => r.UserId == UserId);

                    if (relation == null)
                    {
                        pricePerHour = project.PricePerHour;
                    }
                    else
                    {
                        // A relation without its own price falls back to the project price. For
                        // example, a relation price of 75 gives 75, and a null relation price with
                        // a project price of 90 gives 90.
                        pricePerHour = relation.PricePerHour ?? project.PricePerHour;
                    }
                }

                return pricePerHour.Value;
            }
            // Replaces the cache directly. It does not reset calculatedPricePerHour, so an already
            // computed product keeps its old value.
            set { pricePerHour = value; }
        }

        /// <summary>
        /// Hourly rate scaled by the task's cost factor and cached on first read. For example, 80 ×
        /// 1.25 = 100. Changing CostFactor or PricePerHour afterwards does not change it unless the
        /// setter is used.
        /// </summary>
        public double CalculatedPricePerHour
        {
            get
            {
                if (calculatedPricePerHour != null)
                {
                    return calculatedPricePerHour.Value;
                }

                // Reading PricePerHour here also fills the pricePerHour cache if it was still
                // empty.
                calculatedPricePerHour = PricePerHour * CostFactor;

                return calculatedPricePerHour.Value;
            }
            set { calculatedPricePerHour = value; }
        }      

        /// <summary>
        /// Percentage value, used as Vat / 100 in GrossAmount.
        /// </summary>
        public double Vat
        {
            get { return project.Vat; }
            set { project.Vat = value; }
        }

        public long TextColor
        {
            get { return entry.TextColor; }
            set { entry.TextColor = value; }
        }

        public long BackgroundColor
        {
            get { return entry.BackgroundColor; }
            set { entry.BackgroundColor = value; }
        }

        public ICoreUser CreatedByUser
        {
            get { return entry.CreatedByUser; }
            set { entry.CreatedByUser = value; }
        }

        public ICoreUser LastUpdateByUser
        {
            get { return entry.LastUpdateByUser; }
            set { entry.LastUpdateByUser = value; }
        }

        /// <summary>
        /// Shows the creator's user name, or the logon name when the user name is null or empty. A
        /// null CreatedByUser on the entry throws NullReferenceException here.
        /// </summary>
        public string CreatedByUserName
        {
            get
            {
                var value = entry.CreatedByUser;

                return string.IsNullOrEmpty(value.UserName) ? value.LogonName : value.UserName;
            }
        }

        /// <summary>
        /// Same fallback rule as CreatedByUserName, applied to the last editor.
        /// </summary>
        public string LastUpdateByUserName
        {
            get
            {
                var value = entry.LastUpdateByUser;

                return string.IsNullOrEmpty(value.UserName) ? value.LogonName : value.UserName;
            }
        }

        public string ProjectDescription
        {
            get { return project.ProjectDescription; }
            set { project.ProjectDescription = value; }
        }

        /// <summary>
        /// RoundPrecisionInMinutes and Rounding are the rounding inputs for PaidWorkTime100, so
        /// changing them here changes NetAmount on the next read.
        /// </summary>
        public int RoundPrecisionInMinutes
        {
            get { return project.RoundPrecisionInMinutes; }
            set { project.RoundPrecisionInMinutes = value; }
        }

        public Rounding Rounding
        {
            get { return project.Rounding; }
            set { project.Rounding = value; }
        }

        public double YellowTrafficLight
        {
            get { return project.YellowTrafficLight; }
            set { project.YellowTrafficLight = value; }
        }

        public double RedTrafficLight
        {
            get { return project.RedTrafficLight; }
            set { project.RedTrafficLight = value; }
        }

        public Guid TimeEntryId
        {
            get { return entry.TimeEntryId; }
        }

        /// <summary>
        /// The key used to find this user's relation on the project. Changing it after PricePerHour
        /// has been cached does not re-resolve the price.
        /// </summary>
        public Guid UserId
        {
            get { return entry.UserId; }
            set { entry.UserId = value; }
        }

        /// <summary>
        /// LogonTime and LogoffTime strip milliseconds on read and pass values to the entry
        /// unchanged on write.
        /// </summary>
        public DateTime LogonTime
        {
            get { return Strip(entry.LogonTime); }
            set { entry.LogonTime = value; }
        }

        public bool IsImportant
        {
            get { return entry.IsImportant; }
            set { entry.IsImportant = value; }
        }

        public bool IsOnSite
        {
            get { return entry.IsOnSite; }
            set { entry.IsOnSite = value; }
        }

        public double LogonTime100
        {
            get { return entry.LogonTime100; }
            
        }

        public DateTime LogoffTime
        {
            get { return Strip(entry.LogoffTime); }
            set { entry.LogoffTime = value; }
        }

        public double LogoffTime100
        {
            get { return entry.LogoffTime100; }
        }

        /// <summary>
        /// Explicit ITask member that reads and writes the wrapped task. The public TaskName
        /// further down reads the entry instead, so the result depends on which type the caller
        /// uses.
        /// </summary>
        string ITask.TaskName
        {
            get { return task.TaskName; }
            set { task.TaskName = value; }
        }

        public string Description
        {
            get { return entry.Description; }
            set { entry.Description = value; }
        }

        /// <summary>
        /// Reachable only through ITask. It marks the wrapped task, or the shared task stub, as
        /// deleted.
        /// </summary>
        bool ITask.IsDeleted
        {
            get { return task.IsDeleted; }
            set { task.IsDeleted = value; }
        }

        public TimeEntryType Usage
        {
            get { return entry.Usage; }
            set { entry.Usage = value; }
        }

        /// <summary>
        /// Comes from the task, or from the task stub when no task was given. It is the multiplier
        /// in CalculatedPricePerHour.
        /// </summary>
        public double CostFactor
        {
            get { return task.CostFactor; }
            set { task.CostFactor = value; }
        }
        
        /// <summary>
        /// These type flags are read-only and come straight from the entry.
        /// </summary>
        public bool IsWorkTime
        {
            get { return entry.IsWorkTime; }
        }

        public bool IsTakeOvertime
        {
            get { return entry.IsTakeOvertime; }
        }

        public bool IsSpecialLeave
        {
            get { return entry.IsSpecialLeave; }
        }

        public bool IsPublicHoliday
        {
            get { return entry.IsPublicHoliday; }
        }

        public bool IsSickness
        {
            get { return entry.IsSickness; }
        }

        public bool IsSicknessNotPaid
        {
            get { return entry.IsSicknessNotPaid; }
        }

        public bool IsLeave
        {
            get { return entry.IsLeave; }
        }

        public bool IsDrivingTime
        {
            get { return entry.IsDrivingTime; }
        }
        
        /// <summary>
        /// The entry's break is exposed here as decimal hours and as a DateTime. The workday's
        /// break is a separate value, reachable only through IWorkday.BreakTime.
        /// </summary>
        public double BreakTime100
        {
            get { return entry.BreakTime100; }
            set { entry.BreakTime100 = value; }
        }

        public DateTime BreakTime
        {
            get { return Strip(entry.BreakTime); }
            set { entry.BreakTime = value; }
        }
                
        /// <summary>
        /// LogonDate and LogoffDate are read-only, millisecond-stripped values from the entry.
        /// </summary>
        public DateTime LogonDate
        {
            get { return Strip(entry.LogonDate); }
        }

        public DateTime LogoffDate
        {
            get { return Strip(entry.LogoffDate); }
        }

        public double Duration100
        {
            get { return entry.Duration100; }
            set { entry.Duration100 = value; }
        }

        public TimeSpan DurationTimeSpan
        {
            get { return entry.DurationTimeSpan; }
        }

        public double DurationAsDay
        {
            get { return entry.DurationAsDay; }
            set { entry.DurationAsDay = value; } 
        }

        /// <summary>
        /// Raw work time from the entry, before any rounding. PaidWorkTime100 rounds this value.
        /// </summary>
        public double WorkTime100
        {
            get { return entry.WorkTime100; }
            set { entry.WorkTime100 = value; }
        }

        public double LeaveAsDays
        {
            get { return entry.LeaveAsDays; }
        }

        public double Leave100
        {
            get { return entry.Leave100; }
        }

        public TimeSpan Leave
        {
            get { return entry.Leave; }
        }

        public double SickAsDays
        {
            get { return entry.SickAsDays; }
        }

        public double Sick100
        {
            get { return entry.Sick100; }
        }
        
        public double SickNotPaidAsDays
        {
            get { return entry.SickNotPaidAsDays; }
        }

        public double SickNotPaid100
        {
            get { return entry.SickNotPaid100; }
        }

        public TimeSpan Sick
        {
            get { return entry.Sick; }
        }

        public double DrivingTimeAsDays
        {
            get { return entry.DrivingTimeAsDays; }
        }

        public double DrivingTime100
        {
            get { return entry.DrivingTime100; }
        }

        public TimeSpan DrivingTime
        {
            get { return entry.DrivingTime; }
        }

        public double TakenOvertimeAsDays
        {
            get { return entry.TakenOvertimeAsDays; }
        }

        public double TakenOvertime100
        {
            get { return entry.TakenOvertime100; }
        }

        public TimeSpan TakenOvertime
        {
            get { return entry.TakenOvertime; }
        }
 
        public TimeSpan Worktime
        {
            get { return entry.Worktime; }
        }

        /// <summary>
        /// Adds the worked TimeSpan to TimeHelper.Today and strips milliseconds. For example, if
        /// TimeHelper.Today is at midnight, a span of 7:30 gives 07:30 on that day.
        /// </summary>
        public DateTime WorktimeAsDateTime
        {
            get { return Strip(TimeHelper.Today.Add(Worktime)); }
        }

        public bool IsPaid
        {
            get { return entry.IsPaid; }
            set { entry.IsPaid = value; }
        }

        public int Days
        {
            get { return entry.Days; }
        }

        public bool IsVirtual
        {
            get { return entry.IsVirtual; }
            set { entry.IsVirtual = value; }
        }

        /// <summary>
        /// ProjectId comes from the entry, while ParentProjectId below comes from the wrapped
        /// project.
        /// </summary>
        public Guid ProjectId
        {
            get { return entry.ProjectId; }
            set { entry.ProjectId = value; }
        }

        public Guid ParentProjectId
        {
            get { return project.ParentProjectId; }
            set { project.ParentProjectId = value; }
        }

        public ProjectAvailability ProjectAvailability
        {
            get { return project.ProjectAvailability; }
            set { project.ProjectAvailability = value; }
        }

        public Guid ProjectOwnerId
        {
            get { return project.ProjectOwnerId; }
            set { project.ProjectOwnerId = value; }
        }

        public Guid TaskId
        {
            get { return entry.TaskId; }
            set { entry.TaskId = value; }
        }

        /// <summary>
        /// Read-only, and taken from the entry rather than the task.
        /// </summary>
        public string TaskName
        {
            get { return entry.TaskName; }
        }

        public string TaskNameId
        {
            get { return entry.TaskNameId; }
            set { entry.TaskNameId = value; }
        }

        public string TaskDescription
        {
            get { return entry.TaskDescription; }
            set { entry.TaskDescription = value; }
        }

        /// <summary>
        /// Passes the new date and the current millisecond-stripped LogonTime to
        /// TimeHelper.MergeDateTime. The result is written back to the entry through the LogonTime
        /// setter.
        /// </summary>
        public void SetLogonDate(DateTime logonDate)
        {
            LogonTime = TimeHelper.MergeDateTime(logonDate, LogonTime);
        }

        /// <summary>
        /// Same as SetLogonDate, but for LogoffTime.
        /// </summary>
        public void SetLogoffDate(DateTime logoffDate)
        {
            LogoffTime = TimeHelper.MergeDateTime(logoffDate, LogoffTime);
        }

        /// <summary>
        /// Read once by the constructor to set IsNonRegularWorkday. Setting it later does not
        /// update that flag.
        /// </summary>
        public bool HasToWork
        {
            get { return workday.HasToWork; }
            set { workday.HasToWork = value; }
        }

        /// <summary>
        /// Explicit IWorkday member that holds the workday's planned time. It is separate from the
        /// entry's WorkTime100.
        /// </summary>
        double IWorkday.WorkTime
        {
            get { return workday.WorkTime; }
            set { workday.WorkTime = value; }
        }

        public double PaidTime
        {
            get { return workday.PaidTime; }
            set { workday.PaidTime = value; }
        }

        public DateTime BeginOfWork
        {
            get { return Strip(workday.BeginOfWork); }
            set { workday.BeginOfWork = value; }
        }

        /// <summary>
        /// BeginOfWork plus EstimatedWorkTime hours, without adding EstimatedBreakTime. For
        /// example, 08:00 plus 7.5 gives 15:30.
        /// </summary>
        public DateTime EndOfWork
        {
            get { return BeginOfWork.AddHours(EstimatedWorkTime); }
        }

        public bool IsBreakDefined
        {
            get { return workday.IsBreakDefined; }
            set { workday.IsBreakDefined = value; }
        }

        double IWorkday.BreakTime
        {
            get { return workday.BreakTime; }
            set { workday.BreakTime = value; }
        }

        public double ForceBreakAbove
        {
            get { return workday.ForceBreakAbove; }
            set { workday.ForceBreakAbove = value; }
        }

        public double EstimatedDuration
        {
            get { return workday.EstimatedDuration; }
        }

        public double EstimatedWorkTime
        {
            get { return workday.EstimatedWorkTime; }
        }

        public double EstimatedPaidTime
        {
            get { return workday.EstimatedPaidTime; }
        }

        public double EstimatedBreakTime
        {
            get { return workday.EstimatedBreakTime; }
        }

        public double FractionOfDay
        {
            get { return workday.FractionOfDay; }
            set { workday.FractionOfDay = value; }
        }

        public double EstimatedFractionOfDay
        {
            get { return workday.EstimatedFractionOfDay; }
        }

        /// <summary>
        /// A report row has no identity of its own. Id reads as Guid.Empty and IsNew as false, and
        /// assigning either throws NotSupportedException.
        /// </summary>
        Guid IEntity.Id
        {
            get { return Guid.Empty; }
            set { throw new NotSupportedException(); }
        }

        public bool IsNew
        {
            get { return false; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// All four audit members throw NotSupportedException on both read and write, so code that
        /// reads a row through IAuditEntity fails.
        /// </summary>
        Guid IAuditEntity.CreatedBy
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        DateTime IAuditEntity.Created
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        
        Guid IAuditEntity.LastUpdateBy
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        DateTime IAuditEntity.LastUpdate
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public Guid CustomerId
        {
            get { return customer.CustomerId; }
            set { customer.CustomerId = value; }
        }

        /// <summary>
        /// Recomputed on every read. On TellaLinOne it returns the project value, which may be
        /// null.
        /// </summary>
        public double? ChargingJourneyTime
        {
            get
            {
                if (RegClientSettings.ProductLine == ProductLine.TellaLinOne)
                {
                    return project.ChargingJourneyTime;
                }

                // Looks up the first relation for the entry's UserId. A null list or no match
                // yields null, as with MaxWorkingTime.
                var journeyTime = project.UserRelations?.FirstOrDefault(r => r.UserId == UserId)?.ChargingJourneyTime;

                // Three-level fallback: relation, then project, then the user's default. For
                // example, if relation and project are both null and the user default is 0.5, the
                // result is 0.5.
                return journeyTime ?? project.ChargingJourneyTime ?? user.DefaultChargingJourneyTime;
            }

            set
            {
                // Writes only the project value. A matching relation value, where one exists,
                // still takes precedence on the non-TellaLinOne read path.
                project.ChargingJourneyTime = value;
            }
        }

        public ProjectState ManualProjectState
        {
            get { return project.ManualProjectState; }
            set { project.ManualProjectState = value; }
        }

        public string ProjectStateDescription
        {
            get { return project.ProjectStateDescription; }
            set { project.ProjectStateDescription = value; }
        }

        public bool DontInheritCommonTasks
        {
            get { return project.DontInheritCommonTasks; }
            set { project.DontInheritCommonTasks = value; }
        }

        public bool IsOrderBased
        {
            get { return project.IsOrderBased; }
            set { project.IsOrderBased = value; }
        }

        public string Account
        {
            get { return project.Account; }
            set { project.Account = value; }
        }

        public string CostCenter
        {
            get { return project.CostCenter; }
            set { project.CostCenter = value; }
        }

        public OrderType OrderType
        {
            get { return project.OrderType; }
            set { project.OrderType = value; }
        }

        public string ContractId
        {
            get { return project.ContractId; }
            set { project.ContractId = value; }
        }

        public string PlaceOfServiceProvision
        {
            get { return project.PlaceOfServiceProvision; }
            set { project.PlaceOfServiceProvision = value; }
        }

        /// <summary>
        /// This and the following customer members forward to the wrapped customer, or to the
        /// shared customer stub.
        /// </summary>
        public string CustomerName
        {
            get { return customer.CustomerName; }
            set { customer.CustomerName = value; }
        }

        public string CustomerRefNr
        {
            get { return customer.CustomerRefNr; }
            set { customer.CustomerRefNr = value; }
        }

        public string Website
        {
            get { return customer.Website; }
            set { customer.Website = value; }
        }

        public string ContactPerson
        {
            get { return customer.ContactPerson; }
            set { customer.ContactPerson = value; }
        }

        public string ContactPersonJobPosition
        {
            get { return customer.ContactPersonJobPosition; }
            set { customer.ContactPersonJobPosition = value; }
        }

        public string EMailAddress
        {
            get { return customer.EMailAddress; }
            set { customer.EMailAddress = value; }
        }

        public string PostalAddress
        {
            get { return customer.PostalAddress; }
            set { customer.PostalAddress = value; }
        }

        public string PhoneNumber
        {
            get { return customer.PhoneNumber; }
            set { customer.PhoneNumber = value; }
        }

        public string FaxNumber
        {
            get { return customer.FaxNumber; }
            set { customer.FaxNumber = value; }
        }

        public string MobileNumber
        {
            get { return customer.MobileNumber; }
            set { customer.MobileNumber = value; }
        }

        public string Notes
        {
            get { return customer.Notes; }
            set { customer.Notes = value; }
        }

        public string VatRegNo
        {
            get { return customer.VatRegNo; }
            set { customer.VatRegNo = value; }
        }

        public ColumnFlagsForTimeSheetExport ColumnFlags
        {
            get { return customer.ColumnFlags; }
            set { customer.ColumnFlags = value; }
        }

        public string ExportTimeSheetMailTemplate
        {
            get { return customer.ExportTimeSheetMailTemplate; }
            set { customer.ExportTimeSheetMailTemplate = value; }
        }

        public SyncTimeSheetFlags SyncSheetFlags
        {
            get { return customer.SyncSheetFlags; }
            set { customer.SyncSheetFlags = value; }
        }

        public bool IsCustomerDeleted
        {
            get { return customer.IsCustomerDeleted; }
            set { customer.IsCustomerDeleted = value; }
        }

        /// <summary>
        /// Both flags are set only by the parameterized constructor. After the parameterless
        /// constructor they stay false.
        /// </summary>
        public bool IsNonRegularWorkday { get; private set; }
        public bool IsBankHolidayInherited { get; private set; }

        public ViewingSystem ViewingSystem
        {
            get { return viewingSystem; }
            set { viewingSystem = value; }
        }

        /// <summary>
        /// Orders rows by logon time only; rows with the same logon time compare as equal.
        /// </summary>
        public int CompareTo(ITimeEntry other)
        {
            // Compares this row's millisecond-stripped LogonTime with other.LogonTime as the other
            // object reports it. A null other throws NullReferenceException.
            return LogonTime.CompareTo(other.LogonTime);
        }       
    }
}
