/*
 * Presents one project together with its customer and its time figures as a single report row, by
 * implementing the project, customer and time-overview interfaces over three wrapped objects.
 * Almost every property reads and writes straight through to one of those objects, so a setter
 * changes the wrapped instance rather than any copy held here. The only values this class works
 * out itself are the lifecycle flags and the two traffic-light image names. The default
 * constructor leaves stub objects in place, and the other constructor swaps in the objects it is
 * given.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Enums.Core;
using TellaLin.Enums.Customers;
using TellaLin.Enums.Projects;

namespace TellaLin.UIDataModel.Reports
{
    [Serializable]
    public class ReportProject : IProject, ICustomer, IProjectTimeOverview
    {
        public ReportProject()
        {
        }

        /// <summary>
        /// Field initializers run before this body, so the stubs declared below are created first
        /// and then replaced. Only a null customer falls back to a fresh stub. The project and time
        /// overview are stored exactly as passed, so a null argument stays null.
        /// AutomaticProjectImage checks for a null time overview, but the pass-through members do
        /// not.
        /// </summary>
        public ReportProject(IProject coveredProject, ICustomer coveredCustomer, IProjectTimeOverview timeOverview,
            DateTime? reportingDate)
        {
            project = coveredProject;
            customer = coveredCustomer ?? new CustomerStub();
            projectTimes = timeOverview;
            ReportingDate = reportingDate;
        }

        /// <summary>
        /// The reporting date is held by this wrapper and is not forwarded to any of the wrapped
        /// objects. It stays null after the default constructor.
        /// </summary>
        public DateTime? ReportingDate { get; set; }
        /// <summary>
        /// The three readonly references below are the backing objects for every delegated member.
        /// They can only be replaced inside a constructor.
        /// </summary>
        private readonly IProject project = new ProjectStub();
        private readonly ICustomer customer = new CustomerStub();
        private readonly IProjectTimeOverview projectTimes = new ProjectTimeOverviewStub();

        #region IEntity Members

        /// <summary>
        /// Id and ProjectId are separate members of the project object. Setting one does not change
        /// the other here.
        /// </summary>
        public Guid Id
        {
            get { return project.Id; }
            set { project.Id = value; }
        }

        public bool IsNew
        {
            get { return project.IsNew; }
            set { project.IsNew = value; }
        }

        #endregion

        #region IAuditEntity Members

        public Guid CreatedBy
        {
            get { return project.CreatedBy; }
            set { project.CreatedBy = value; }
        }

        public DateTime Created
        {
            get { return project.Created; }
            set { project.Created = value; }
        }

        public Guid LastUpdateBy
        {
            get { return project.LastUpdateBy; }
            set { project.LastUpdateBy = value; }
        }

        public DateTime LastUpdate
        {
            get { return project.LastUpdate; }
            set { project.LastUpdate = value; }
        }

        #endregion

        public Guid ProjectId
        {
            get { return project.ProjectId; }
            set { project.ProjectId = value; }
        }

        public Guid ParentProjectId
        {
            get { return project.ParentProjectId; }
            set { project.ParentProjectId = value; }
        }

        public Guid ProjectOwnerId
        {
            get { return project.ProjectOwnerId; }
            set { project.ProjectOwnerId = value; }
        }

        public string Currency
        {
            get { return project.Currency; }
            set { project.Currency = value; }
        }

        public double PricePerHour
        {
            get { return project.PricePerHour; }
            set { project.PricePerHour = value; }
        }

        public double Vat
        {
            get { return project.Vat; }
            set { project.Vat = value; }
        }

        public long TextColor
        {
            get { return project.TextColor; }
            set { project.TextColor = value; }
        }

        public long BackgroundColor
        {
            get { return project.BackgroundColor; }
            set { project.BackgroundColor = value; }
        }

        public string ProjectName
        {
            get { return project.ProjectName; }
            set { project.ProjectName = value; }
        }

        public string ProjectDescription
        {
            get { return project.ProjectDescription; }
            set { project.ProjectDescription = value; }
        }

        #region Lifecycle handling

        /// <summary>
        /// Each flag compares the single ProjectLifeCycle value against one state, so at most one
        /// of the four flags is true at a time. Any other lifecycle value leaves all four false.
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

        #endregion

        #region Validity handling

        /// <summary>
        /// This is read-only here because it is only passed through. Whether a project counts as
        /// time-limited is decided by the wrapped project, not from StartDate or EndDate in this
        /// class.
        /// </summary>
        public bool IsProjectTimeLimited
        {
            get { return project.IsProjectTimeLimited; }
        }

        public DateTime StartDate
        {
            get { return project.StartDate; }
            set { project.StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return project.EndDate; }
            set { project.EndDate = value; }
        }

        #endregion

        public System.Collections.Generic.List<ITask> TaskList
        {
            get { return project.TaskList; }
            set { project.TaskList = value; }
        }

        public ProjectAvailability ProjectAvailability
        {
            get { return project.ProjectAvailability; }
            set { project.ProjectAvailability = value; }
        }

        public System.Collections.Generic.List<IProjectUserRelation> UserRelations
        {
            get { return project.UserRelations; }
            set { project.UserRelations = value; }
        }

        public double? MaxWorkingTime
        {
            get { return project.MaxWorkingTime; }
            set { project.MaxWorkingTime = value; }
        }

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

        /// <summary>
        /// CustomerId comes from the customer object, not the project. In a report row it therefore
        /// shows the wrapped customer's id, which is the stub's value when no customer was
        /// supplied.
        /// </summary>
        public Guid CustomerId
        {
            get { return customer.CustomerId; }
            set { customer.CustomerId = value; }
        }

        public double? ChargingJourneyTime
        {
            get { return project.ChargingJourneyTime; }
            set { project.ChargingJourneyTime = value; }
        }

        public ProjectState ManualProjectState
        {
            get { return project.ManualProjectState; }
            set { project.ManualProjectState = value; }
        }

        /// <summary>
        /// Turns the manually chosen state into an image name. Calculated gives an empty string,
        /// meaning no manual colour. Any value outside the four handled states falls through the
        /// switch to the exception below.
        /// </summary>
        public string ManualProjectImage
        {
            get
            {
                switch (ManualProjectState)
                {
                    case ProjectState.Calculated:
                        return string.Empty;
                    case ProjectState.Green:
                        return "green";
                    case ProjectState.Yellow:
                        return "yellow";
                    case ProjectState.Red:
                        return "red";
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Works out a colour from actual hours against planned hours. The traffic-light values act
        /// as factors on ScheduledWork. Red is tested before yellow, so exceeding both thresholds
        /// gives red.
        /// </summary>
        public string AutomaticProjectImage
        {
            get
            {
                // This is the only member that guards against a null time overview, which the
                // constructor can store. All the other time properties would dereference the null
                // reference.
                if (projectTimes == null)
                    return string.Empty;
                // With no scheduled work, both thresholds would be zero and any hours would show
                // red. Zero is therefore treated as green up front.
                if (ScheduledWork == 0.0) return "green";
                // Example: ScheduledWork 40, RedTrafficLight 1.0, YellowTrafficLight 0.8.
                // HoursWorked 41 exceeds 40 and gives red. 35 exceeds 32 but not 40 and gives
                // yellow. 30 gives green. The comparisons are strict, so exactly 40 hours is still
                // yellow.
                if (HoursWorked > ScheduledWork*RedTrafficLight)
                    return "red";
                else if (HoursWorked > ScheduledWork*YellowTrafficLight)
                    return "yellow";
                else
                    return "green";
            }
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
        /// The pool, scheduled, worked and available figures are passed through without being
        /// recalculated. Setting HoursWorked does not adjust AvailableWork or any other figure
        /// here.
        /// </summary>
        public double SharedPool
        {
            get { return projectTimes.SharedPool; }
            set { projectTimes.SharedPool = value; }
        }

        public double PrivatePool
        {
            get { return projectTimes.PrivatePool; }
            set { projectTimes.PrivatePool = value; }
        }

        public double ScheduledWork
        {
            get { return projectTimes.ScheduledWork; }
            set { projectTimes.ScheduledWork = value; }
        }

        public double HoursWorked
        {
            get { return projectTimes.HoursWorked; }
            set { projectTimes.HoursWorked = value; }
        }

        public double AvailableWork
        {
            get { return projectTimes.AvailableWork; }
            set { projectTimes.AvailableWork = value; }
        }
    }
}
