/*
 * Holds the filter for time-entry searches and reports, and computes its date range from a named
 * time frame. Assigning TimeFrame calls TimeEntryFilterHelper.SetTimeFrame, which rewrites
 * LogonTime and LogoffTime from today's date and returns the frame to be stored. SetDefault and
 * Copy both rely on this side effect and order their steps around it. The filtered customers,
 * users, projects and tasks are kept as stub arrays, while the ITimeEntryFilter view exposes them
 * as fresh lists.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils;

using TellaLin.Dao.Core;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class TimeEntryFilterStub : PagingContextStub, ITimeEntryFilter
    {
        /// <summary>
        /// Written only through the TimeFrame setter, so it holds the frame last applied, even if
        /// LogonTime or LogoffTime were changed afterwards.
        /// </summary>
        private TimeEntrySearchTimeFrame timeFrame;
        #region [ State ]

        public TimeEntryFilterStub()
        {
            // These start as empty arrays, not null, so the interface getters return empty lists
            // without reaching their null fallback.
            FilteredCustomers = new CustomerStub[0];
            FilteredUsers = new UserStub[0];
            FilteredProjects = new ProjectStub[0];
            FilteredTasks = new TaskStub[0];
            ShowWorkingTime = true;
            EnhanceWithAuditTrail = false;
            // Runs last. Its TimeFrame assignment sets LogonTime and LogoffTime to today, so a new
            // filter covers today's entries, while the modification times stay at
            // DateTime.MinValue.
            TimeEntryFilterHelper.SetDefault(this);
        }

        #endregion

        #region [ ITimeEntryFilter Members ]

        public DateTime LogoffTime { get; set; }

        public DateTime LogonTime { get; set; }

        public DateTime FirstModificationTime { get; set; }

        public DateTime LastModificationTime { get; set; }

        public Confidentiality Confidentiality { get; set; }

        public string ReportTitle { get; set; }

        public TimeEntrySearchPayment Payment { get; set; }

        public TimeEntrySearchTimeFrame TimeFrame
        {
            get { return this.timeFrame; }
            set
            {
                // SetTimeFrame returns its input, so the field gets that value. An undefined value
                // throws before anything is assigned, which leaves the old frame and range
                // unchanged.
                this.timeFrame = TimeEntryFilterHelper.SetTimeFrame(this, value);
            }
        }

        #endregion [ ITimeEntryFilter Members ]

        #region [ Extended State ]

        public TaskStub[] FilteredTasks { get; set; }

        public ProjectStub[] FilteredProjects { get; set; }

        public UserStub[] FilteredUsers { get; set; }

        public CustomerStub[] FilteredCustomers { get; set; }

        public Boolean FilterCustomers { get; set; }

        List<IProject> ITimeEntryFilter.FilteredProjects
        {
            get
            {
                // Builds a new list on each read, so adding to the returned list does not change
                // the filter; assign a whole list instead. A null array reads as an empty list.
                return FilteredProjects?.Cast<IProject>().ToList() ?? new List<IProject>();                
            }
            // Null becomes an empty array; otherwise the items are turned into ProjectStub entries
            // through CloneCollection.
            set { FilteredProjects = (value != null) ? value.CloneCollection<ProjectStub, IProject>().ToArray() : new ProjectStub[0]; }
        }

        List<ITask> ITimeEntryFilter.FilteredTasks
        {
            get
            {
                return FilteredTasks?.Cast<ITask>().ToList() ?? new List<ITask>();
            }
            // Same conversion as for projects: null gives an empty array, and otherwise
            // CloneCollection produces TaskStub entries.
            set { FilteredTasks = (value != null) ? value.CloneCollection<TaskStub, ITask>().ToArray() : new TaskStub[0]; }
        }

        List<ICoreUser> ITimeEntryFilter.FilteredUsers
        {
            get
            {
                return FilteredUsers?.Cast<ICoreUser>().ToList() ?? new List<ICoreUser>();                
            }
            set { FilteredUsers = (value != null) ? value.CloneCollection<UserStub, ICoreUser>().ToArray() : new UserStub[0]; }
        }

        List<ICustomer> ITimeEntryFilter.FilteredCustomers
        {
            get
            {
                return FilteredCustomers?.Cast<ICustomer>().ToList() ?? new List<ICustomer>();
            }
            set { FilteredCustomers = (value != null) ? value.CloneCollection<CustomerStub, ICustomer>().ToArray() : new CustomerStub[0]; }
        }

        public Boolean FilterProjects { get; set; }

        public Boolean FilterTasks { get; set; }

        public Boolean FilterUsers { get; set; }

        public Boolean ShowPublicHolidays { get; set; }

        public Boolean ShowWeekends { get; set; }

        public Boolean ShowWeekdays { get; set; }

        public Boolean ShowWorkingTime { get; set; }

        public Boolean ShowBreaks { get; set; }

        public Boolean ShowMissingdays { get; set; }

        public Guid UserId { get; set; }

        public Guid ProjectId { get; set; }

        public Guid TaskId { get; set; }

        public Boolean? IsImportant { get; set; }

        public Boolean? IsOnSite { get; set; }

        public Boolean EnhanceWithAuditTrail { get; set; }

        #endregion [ Extended State ]

        #region [ Public Methods ]

        /// <summary>
        /// Takes every field that Copy handles from the given filter, including the converted
        /// filtered lists. UserId, ProjectId, TaskId and the modification times keep their current
        /// values.
        /// </summary>
        public void CopyFrom(ITimeEntryFilter filter)
        {
            TimeEntryFilterHelper.Copy(this, filter);
        }

        #endregion [ Public Methods ]
    }

    public static class TimeEntryFilterHelper
    {
        public static TimeEntrySearchTimeFrame SetTimeFrame(ITimeEntryFilter filter, TimeEntrySearchTimeFrame timeFrame)
        {
            // Read once, so all bounds set in one call come from the same moment.
            DateTime today = TimeHelper.Today;

            switch (timeFrame)
            {
                case TimeEntrySearchTimeFrame.AllEntries:
                    // AllEntries clears the range to DateTime.MinValue, which SetDefault also uses as
                    // "no date".
                    filter.LogonTime = filter.LogoffTime = DateTime.MinValue;
                    break;

                case TimeEntrySearchTimeFrame.Today:
                    // Both bounds are today exactly as TimeHelper.Today returns it, with no .Date
                    // applied, unlike the week cases.
                    filter.LogonTime = filter.LogoffTime = today;
                    break;

                case TimeEntrySearchTimeFrame.CurrentWeek:
                {
                    // The week runs from the Monday that TimeHelper.PreviousWeekday finds from
                    // today's date to the Sunday that NextWeekday finds from that Monday.
                    filter.LogonTime = TimeHelper.PreviousWeekday(DayOfWeek.Monday, today.Date);
                    filter.LogoffTime = TimeHelper.NextWeekday(DayOfWeek.Sunday, filter.LogonTime);
                    break;
                }

                case TimeEntrySearchTimeFrame.CurrentMonth:
                {
                    filter.LogonTime = new DateTime(today.Year, today.Month, 1);
                    // The last day of the month is found by going one month past the 1st and back
                    // one day. For example, in a 30-day month the range is day 1 to day 30, and in
                    // a leap-year February it is day 1 to day 29.
                    filter.LogoffTime = filter.LogonTime.AddMonths(1).AddDays(-1);
                    break;
                }

                case TimeEntrySearchTimeFrame.CurrentYear:
                {
                    filter.LogonTime = new DateTime(today.Year, 1, 1);
                    // Runs from the 1st of January to the 31st of December of the current year.
                    filter.LogoffTime = filter.LogonTime.AddYears(1).AddDays(-1);
                    break;
                }

                case TimeEntrySearchTimeFrame.PreviousWeek:
                {
                    // Same as the current week, but searched from a date seven days back.
                    filter.LogonTime = TimeHelper.PreviousWeekday(DayOfWeek.Monday, today.Date.AddDays(-7));
                    filter.LogoffTime = TimeHelper.NextWeekday(DayOfWeek.Sunday, filter.LogonTime);
                    break;
                }

                case TimeEntrySearchTimeFrame.PreviousMonth:
                {
                    // Going back a month from the 1st crosses years as well. In January this gives
                    // the 1st of December of the previous year, ending on the 31st.
                    filter.LogonTime = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                    filter.LogoffTime = filter.LogonTime.AddMonths(1).AddDays(-1);
                    break;
                }

                case TimeEntrySearchTimeFrame.PreviousYear:
                {
                    filter.LogonTime = new DateTime(today.Year, 1, 1).AddYears(-1);
                    filter.LogoffTime = filter.LogonTime.AddYears(1).AddDays(-1);
                    break;
                }

                case TimeEntrySearchTimeFrame.Last30Days:
                    filter.LogonTime = today.AddDays(-30);
                    filter.LogoffTime = today;
                    break;

                case TimeEntrySearchTimeFrame.Last3Month:
                    // AddMonths clamps to the end of a shorter month, so starting from the 31st of
                    // May, three months back gives the last day of February.
                    filter.LogonTime = today.AddMonths(-3);
                    filter.LogoffTime = today;
                    break;

                case TimeEntrySearchTimeFrame.Last6Month:
                    filter.LogonTime = today.AddMonths(-6);
                    filter.LogoffTime = today;
                    break;

                case TimeEntrySearchTimeFrame.UserDefined:
                    // Both bounds start at today, the same as in the Today case.
                    filter.LogonTime = today;
                    filter.LogoffTime = today;
                    break;

                default:
                    // An enum value outside these cases throws before any bound is changed.
                    throw new ArgumentOutOfRangeException();
            }

            return timeFrame;
        }

        /// <summary>
        /// TimeFrame is copied before LogonTime and LogoffTime, because the TimeFrame setter
        /// recomputes them; so the copied range survives.
        /// </summary>
        public static void Copy(ITimeEntryFilter target, ITimeEntryFilter from)
        {
            target.Confidentiality = from.Confidentiality;
            target.ReportTitle = from.ReportTitle;
            target.TimeFrame = from.TimeFrame;
            target.LogoffTime = from.LogoffTime;
            target.LogonTime = from.LogonTime;
            target.Payment = from.Payment;

            target.FilterProjects = from.FilterProjects;
            // On TimeEntryFilterStub these list assignments go through the explicit interface
            // setters, which convert the lists back into stub arrays.
            target.FilteredProjects = from.FilteredProjects;

            target.FilterTasks = from.FilterTasks;
            target.FilteredTasks = from.FilteredTasks;

            target.FilterCustomers = from.FilterCustomers;
            target.FilteredCustomers = from.FilteredCustomers;

            target.FilterUsers = from.FilterUsers;
            target.FilteredUsers = from.FilteredUsers;

            target.ShowWorkingTime = from.ShowWorkingTime;
            target.ShowBreaks = from.ShowBreaks;
            target.ShowMissingdays = from.ShowMissingdays;
            target.ShowPublicHolidays = from.ShowPublicHolidays;
            target.ShowWeekdays = from.ShowWeekdays;
            target.ShowWeekends = from.ShowWeekends;

            target.IsImportant = from.IsImportant;
            target.IsOnSite = from.IsOnSite;
            // UserId, ProjectId, TaskId and the modification times are not copied, so the target
            // keeps its own values for them.
            target.EnhanceWithAuditTrail = from.EnhanceWithAuditTrail;
        }

        public static void SetDefault(ITimeEntryFilter filter)
        {
            // Clears both ranges first. LogonTime and LogoffTime are then overwritten by the
            // TimeFrame assignment below, while the modification times stay at MinValue.
            filter.LogoffTime = filter.LogonTime = DateTime.MinValue;
            filter.FirstModificationTime = filter.LastModificationTime = DateTime.MinValue;

            // Optional filters (opt-in)
            filter.Payment = TimeEntrySearchPayment.SearchAllEntries;

            // By default select today's entries
            filter.TimeFrame = TimeEntrySearchTimeFrame.Today;

            // Private only
            filter.Confidentiality = Confidentiality.Private;

            // Set here as well as in the stub constructor, so any ITimeEntryFilter reset through
            // this method shows working time.
            filter.ShowWorkingTime = true;

            // Default setting mean - not filter this
            filter.IsOnSite = null;

            // Default not auditpath setting
            filter.EnhanceWithAuditTrail = false;

            filter.IsImportant = null;
        }
    }
}
