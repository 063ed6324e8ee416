/*
 * Criteria for selecting and reporting time entries: logon and logoff bounds, modification-time
 * bounds, confidentiality, and payment and time-frame modes. Lists of projects, tasks, users and
 * customers each come with a bool that switches that list on. Further flags choose which kinds of
 * days and times to show.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntryFilter : ICoreEntitySearch
    {
        DateTime LogoffTime { get; set; }
        DateTime LogonTime { get; set; }
        DateTime FirstModificationTime { get; set; }
        DateTime LastModificationTime { get; set; }
        Confidentiality Confidentiality { get; set; }
        string ReportTitle { get; set; }
        TimeEntrySearchPayment Payment { get; set; }
        TimeEntrySearchTimeFrame TimeFrame { get; set; }
        List<IProject> FilteredProjects { get; set; }
        List<ITask> FilteredTasks { get; set; }
        List<ICoreUser> FilteredUsers { get; set; }
        List<ICustomer> FilteredCustomers { get; set; }
        bool FilterCustomers { get; set; }
        bool FilterProjects { get; set; }
        bool FilterTasks { get; set; }
        bool FilterUsers { get; set; }
        bool ShowPublicHolidays { get; set; }
        bool ShowWeekends { get; set; }
        bool ShowWeekdays { get; set; }
        bool ShowWorkingTime { get; set; }
        bool ShowBreaks { get; set; }
        bool ShowMissingdays { get; set; }
        Guid UserId { get; set; }
        Guid ProjectId { get; set; }
        Guid TaskId { get; set; }
        void CopyFrom(ITimeEntryFilter filter);
        /// <summary>
        /// IsImportant and IsOnSite are nullable here but plain bools on ITimeEntry. This gives a
        /// third state besides true and false.
        /// </summary>
        bool? IsImportant { get; set; }
        bool? IsOnSite { get; set; }
        bool EnhanceWithAuditTrail { get; set; }
    }
}
