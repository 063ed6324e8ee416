using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Interfaces.TimeEntryService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The completed time entries of the users: their checks, their import and their storing, after
    /// which the users' summaries are calculated again.
    /// </summary>
    public class TimeEntryService : CoreServiceBase, ITimeEntryService
    {
        /// <summary>
        /// The longest a single time entry may last.
        /// </summary>
        public static readonly TimeSpan MaximumDuration = TimeSpan.FromDays(1);

        private const int MAXIMUM_DESCRIPTION_LENGTH = 4000;

        private const int MAXIMUM_SERIES_DAYS = 56;

        private readonly SummaryService summaryService = new SummaryService();

        /// <summary>
        /// Finds the project (by name; none given means the default project), the task (by name; with
        /// <see cref="ImportMode.CreateTasks"/> a missing one is created in the project) and the
        /// customer (by reference number or name, else the project's) of each row. With
        /// <see cref="ImportMode.Update"/> a row that starts when an entry of the user starts updates
        /// that entry; every other row becomes a new entry.
        /// </summary>
        public void EnhanceImportWithProjectsAndTasks(ITellaLinConnection connection, Guid userId, ImportMode importMode, List<ImportRow> rows)
        {
            using (var ta = new Transaction(this, connection))
            {
                var mapper = ta.Mapper;
                var projects = mapper.Query<Project>().Where(p => (p.ProjectLifeCycle & ProjectLifeCycle.Deleted) == 0).ToList();
                var tasks = mapper.Query<ProjectTask>().Where(t => !t.IsDeleted).ToList();
                var customers = mapper.Query<Customer>().Where(c => !c.IsCustomerDeleted).ToList();
                var entries = importMode == ImportMode.Update ? mapper.Query<TimeEntry>().Where(e => e.UserId == userId).ToList() : new List<TimeEntry>();
                foreach (var row in rows)
                {
                    var projectName = string.IsNullOrEmpty(row.ProjectName) ? ProjectDefaults.DEFAULT_PROJECT : row.ProjectName;
                    var project = projects.FirstOrDefault(p => string.Equals(p.ProjectName, projectName, StringComparison.InvariantCultureIgnoreCase));
                    if (project == null)
                    {
                        throw new MissingProjectException(projectName);
                    }

                    row.ProjectDetails = CopyColumns(project, new ProjectStub());
                    row.ProjectId = project.Id;
                    row.TaskDetails = null;
                    row.TaskId = Guid.Empty;
                    if (!string.IsNullOrEmpty(row.TaskNameId))
                    {
                        var task = tasks.FirstOrDefault(t => (t.ProjectId == project.Id || (t.ProjectId == Guid.Empty && !project.DontInheritCommonTasks))
                                                             && string.Equals(t.TaskName, row.TaskNameId, StringComparison.InvariantCultureIgnoreCase));
                        if (task == null)
                        {
                            if (importMode != ImportMode.CreateTasks)
                            {
                                throw new MissingProjectTaskException(projectName, row.TaskNameId);
                            }

                            task = new ProjectTask { ProjectId = project.Id, TaskName = row.TaskNameId, Description = row.TaskDescription, Usage = row.Usage, CostFactor = 1 };
                            mapper.FlatSave(task);
                            tasks.Add(task);
                        }

                        row.TaskDetails = CopyColumns(task, new TaskStub());
                        row.TaskId = task.Id;
                        row.Usage = task.Usage;
                    }

                    var customer = customers.FirstOrDefault(c => !string.IsNullOrEmpty(row.CustomerRefNr) && c.CustomerRefNr == row.CustomerRefNr)
                                   ?? customers.FirstOrDefault(c => !string.IsNullOrEmpty(row.CustomerName) && string.Equals(c.CustomerName, row.CustomerName, StringComparison.InvariantCultureIgnoreCase));
                    row.CustomerDetails = customer == null ? null : CopyColumns(customer, new CustomerStub());
                    row.CustomerId = customer == null ? project.CustomerId : customer.Id;
                    row.UserId = userId;

                    var existing = entries.FirstOrDefault(e => e.LogonTime == row.LogonTime);
                    if (existing != null)
                    {
                        row.Id = existing.Id;
                        row.IsNew = false;
                    }
                }

                ta.Commit();
            }
        }

        public void ApplyImportedTimeEntries(ITellaLinConnection connection, Guid userId, List<ImportRow> rows)
        {
            Store(connection, userId, rows.Cast<ITimeEntry>().ToList(), true);
        }

        /// <summary>
        /// Checks and stores the entry of its user (see <see cref="Store"/>) and returns it as stored.
        /// </summary>
        public List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, out TimeEntrySaveResult result)
        {
            Store(connection, timeEntry.UserId, new List<ITimeEntry> { timeEntry }, true);
            result = TimeEntrySaveResult.Ok;
            return LoadTimeEntries(connection, new[] { timeEntry.Id });
        }

        public List<ITimeEntry> SaveTimeEntry(ITellaLinConnection connection, ITimeEntry timeEntry, bool calculateSummary, out TimeEntrySaveResult result)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws when the entry starts when it ends, lasts longer than a day (a series longer than
        /// 56 days), has more break than duration, a too long description or no project, or falls
        /// into a locked month.
        /// </summary>
        public void ValidateTimeEntry(ITellaLinConnection connection, ITimeEntryEssentials timeEntryToValidate, bool entrySeries)
        {
            var duration = timeEntryToValidate.LogoffTime - timeEntryToValidate.LogonTime;
            if (duration == TimeSpan.Zero)
            {
                throw new StartAndEndAreTheSameException();
            }

            if (entrySeries && duration.TotalDays > MAXIMUM_SERIES_DAYS)
            {
                throw new TimeEntryRangeTooLongException();
            }

            if (!entrySeries && duration > MaximumDuration)
            {
                throw new SingleTimeEntryTooLongException();
            }

            if (timeEntryToValidate.BreakTime100 > TimeEntryHelper.DurationTimeSpan(timeEntryToValidate).TotalHours)
            {
                throw new BreakTimeIsLongerThanDurationException();
            }

            if (timeEntryToValidate.Description != null && timeEntryToValidate.Description.Length > MAXIMUM_DESCRIPTION_LENGTH)
            {
                throw new DescriptionIsTooLongException();
            }

            if (timeEntryToValidate.ProjectId == Guid.Empty)
            {
                throw new ProjectIsRequiredException();
            }

            var logonTime = timeEntryToValidate.LogonTime;
            if (summaryService.IsSummaryLocked(connection, timeEntryToValidate.UserId, logonTime.Month, logonTime.Year))
            {
                throw new SummaryIsLockedException(logonTime);
            }
        }

        public ITimeEntry LoadTimeEntry(ITellaLinConnection connection, Guid timeEntryId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The entries of the filter's user, project and task that start between its logon and logoff
        /// time (MinValue: open), ordered by start.
        /// </summary>
        public List<ITimeEntry> SearchTimeEntries(ITellaLinConnection connection, ITimeEntryFilter filterCriteria)
        {
            using (var mapper = CreateMapper(connection))
            {
                return mapper.Query<TimeEntry>()
                    .Where(e => (filterCriteria.UserId == Guid.Empty || e.UserId == filterCriteria.UserId)
                                && (filterCriteria.ProjectId == Guid.Empty || e.ProjectId == filterCriteria.ProjectId)
                                && (filterCriteria.TaskId == Guid.Empty || e.TaskId == filterCriteria.TaskId)
                                && (filterCriteria.LogonTime == DateTime.MinValue || e.LogonTime >= filterCriteria.LogonTime)
                                && (filterCriteria.LogoffTime == DateTime.MinValue || e.LogonTime <= filterCriteria.LogoffTime))
                    .OrderBy(e => e.LogonTime).ToList()
                    .Select(e => (ITimeEntry)ToTimeEntry(mapper, e, new TimeEntryStub())).ToList();
            }
        }

        /// <summary>
        /// Checks and stores time entries of a user in one transaction; an absence without days counts
        /// the days it covers. Then the user's summaries are calculated again from the earliest month
        /// stored on.
        /// </summary>
        internal void Store(ITellaLinConnection connection, Guid userId, IList<ITimeEntry> entries, bool calculateSummary)
        {
            foreach (var entry in entries)
            {
                entry.UserId = userId;
                ValidateTimeEntry(connection, entry, false);
            }

            using (var ta = new Transaction(this, connection))
            {
                foreach (var entry in entries)
                {
                    entry.RecalcExactWorktime();
                    if (!entry.IsWorkTime && !entry.IsDrivingTime && entry.DurationAsDay == 0d)
                    {
                        entry.DurationAsDay = TimeEntryHelper.CalculateDays(entry, false);
                    }

                    var isNew = ta.Mapper.FlatLoad(typeof(TimeEntry), entry.Id) == null;
                    ta.Mapper.FlatSave(Audit(CopyColumns(entry, new TimeEntry()), isNew, connection));
                    entry.IsNew = false;
                }

                ta.Commit();
            }

            if (calculateSummary && entries.Count > 0)
            {
                summaryService.ReCalculateSummaries(connection, userId, entries.Min(e => e.LogonTime), false);
            }
        }

        /// <summary>
        /// The data object of a stored entry, with the names of its project, task, customer and user.
        /// </summary>
        internal static T ToTimeEntry<T>(ObjectMapper mapper, TimeEntry entity, T entry) where T : TimeEntryStub
        {
            CopyColumns(entity, entry);
            var project = mapper.FlatLoad(typeof(Project), entity.ProjectId) as Project;
            var task = mapper.FlatLoad(typeof(ProjectTask), entity.TaskId) as ProjectTask;
            var customer = mapper.FlatLoad(typeof(Customer), entity.CustomerId) as Customer;
            var user = mapper.FlatLoad(typeof(UserProfile), entity.UserId) as UserProfile;
            entry.ProjectName = project == null ? null : project.ProjectName;
            entry.ProjectDescription = project == null ? null : project.ProjectDescription;
            entry.TaskName = entry.TaskNameId = task == null ? null : task.TaskName;
            entry.TaskDescription = task == null ? null : task.Description;
            entry.CustomerName = customer == null ? null : customer.CustomerName;
            entry.CustomerRefNr = customer == null ? null : customer.CustomerRefNr;
            entry.LogonName = user == null ? null : user.LogonName;
            entry.RecalcDuration();
            return entry;
        }

        public ITimeEntry RecalcCompleteTimeentry(ITellaLinConnection connection, ITimeEntry timeEntry)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stores a series as one entry per working day from its first to its last day, each from the
        /// begin to the end of work of the user's working time model; a series starting at
        /// <see cref="TimeOfDay.Midday"/> starts the first day at its middle, one ending at Midday ends
        /// the last day there. Days without work get no entry. A series on a task has the task's usage.
        /// </summary>
        public List<ITimeEntry> SaveTimeEntrySeries(ITellaLinConnection connection, ITimeEntrySeries entry, out TimeEntrySaveResult result)
        {
            ValidateTimeEntry(connection, entry, true);
            using (var mapper = CreateMapper(connection))
            {
                var task = mapper.FlatLoad(typeof(ProjectTask), entry.TaskId) as ProjectTask;
                entry.Usage = task == null ? entry.Usage : task.Usage;
            }

            var user = Factory.UserService.LoadUser(connection, entry.UserId);
            var entries = new List<ITimeEntry>();
            for (var date = entry.LogonTime.Date; date <= entry.LogoffTime.Date; date = date.AddDays(1))
            {
                var workday = SummaryService.ExpectedWorkday(user, date);
                if (!workday.HasToWork)
                {
                    continue;
                }

                var middle = workday.BeginOfWork.AddHours(workday.EstimatedDuration / 2d);
                var day = entry.Clone<TimeEntryStub, ITimeEntryEssentials>();
                day.Id = Guid.NewGuid();
                day.IsNew = true;
                day.LogonTime = date == entry.LogonTime.Date && entry.LogonTimeOfDay == TimeOfDay.Midday ? middle : workday.BeginOfWork;
                day.LogoffTime = date == entry.LogoffTime.Date && entry.LogoffTimeOfDay == TimeOfDay.Midday ? middle : workday.EndOfWork;
                day.BreakTime100 = day.LogonTime == workday.BeginOfWork && day.LogoffTime == workday.EndOfWork ? workday.EstimatedBreakTime : 0d;
                entries.Add(day);
            }

            Store(connection, entry.UserId, entries, true);
            result = TimeEntrySaveResult.Ok;
            return LoadTimeEntries(connection, entries.Select(e => e.Id));
        }

        public List<ITimeEntry> SaveTimeEntryCopies(ITellaLinConnection connection, ITimeEntry entry, out TimeEntrySaveResult result)
        {
            throw new NotImplementedException();
        }

        public ITimeEntry CreateNewTimeEntryWithGivenDate(ITellaLinConnection connection, Guid userId, DateTime date)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A new entry of the user on the date, not stored: on the default project, from the end of
        /// the user's last entry of that day (else the begin of work of his working time model) to the
        /// end of work, or for an hour where that is not later.
        /// </summary>
        public ITimeEntry CreateNewTimeEntry(ITellaLinConnection connection, Guid userId, DateTime baseDate)
        {
            var workday = SummaryService.ExpectedWorkday(Factory.UserService.LoadUser(connection, userId), baseDate);
            var filter = new TimeEntryFilterStub { UserId = userId, LogonTime = baseDate.Date, LogoffTime = baseDate.Date.AddDays(1).AddTicks(-1) };
            var last = SearchTimeEntries(connection, filter).LastOrDefault();
            var entry = new TimeEntryStub
            {
                UserId = userId,
                ProjectId = Factory.ProjectService.GetDefaultProjectId(connection),
                Usage = TimeEntryType.Worktime,
                LogonTime = last == null ? workday.BeginOfWork : last.LogoffTime
            };
            entry.LogoffTime = workday.EndOfWork > entry.LogonTime ? workday.EndOfWork : entry.LogonTime.AddHours(1);
            entry.RecalcDuration();
            return entry;
        }

        public List<ITimeEntry> LoadTimeEntries(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds)
        {
            var ids = timeEntryIds.ToList();
            using (var mapper = CreateMapper(connection))
            {
                return mapper.Query<TimeEntry>().Where(e => ids.Contains(e.Id)).OrderBy(e => e.LogonTime).ToList()
                    .Select(e => (ITimeEntry)ToTimeEntry(mapper, e, new TimeEntryStub())).ToList();
            }
        }

        public void DeleteTimeEntry(ITellaLinConnection connection, Guid timeEntryId)
        {
            throw new NotImplementedException();
        }

        public List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, ITimeEntryFilter filterCriteria)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes those of the items that are entries of the user, unless one lies in a locked month,
        /// and calculates his summaries again from the earliest month deleted.
        /// </summary>
        public void DeleteTimeEntries(ITellaLinConnection connection, Guid identityId, List<Guid> items)
        {
            var entries = LoadTimeEntries(connection, items).Where(e => e.UserId == identityId).ToList();
            var locked = entries.FirstOrDefault(e => summaryService.IsSummaryLocked(connection, identityId, e.LogonTime.Month, e.LogonTime.Year));
            if (locked != null)
            {
                throw new SummaryIsLockedException(locked.LogonTime);
            }

            using (var ta = new Transaction(this, connection))
            {
                entries.ForEach(e => ta.Mapper.Delete(typeof(TimeEntry), e.Id));
                ta.Commit();
            }

            if (entries.Count > 0)
            {
                summaryService.ReCalculateSummaries(connection, identityId, entries.Min(e => e.LogonTime), false);
            }
        }

        public bool CheckTimeEntryOverlapping(ITellaLinConnection connection, ITimeEntry entryToCheckOverlapping)
        {
            throw new NotImplementedException();
        }

        public List<ITimeEntryRangeProjection> GetTimeEntryRange(ITellaLinConnection connection, List<Guid> userIds)
        {
            throw new NotImplementedException();
        }

        public void MarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs mark)
        {
            throw new NotImplementedException();
        }

        public void UnmarkTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds, TimeEntryMarkAs unmark)
        {
            throw new NotImplementedException();
        }

        public void AssignTimeEntriesToCustomer(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid customerId)
        {
            throw new NotImplementedException();
        }

        public void AssignTimeEntriesProject(ITellaLinConnection connection, IEnumerable<Guid> timeEntryIds, Guid projectId, Guid taskId)
        {
            throw new NotImplementedException();
        }

        public void CopyEntries(ITellaLinConnection connection, Guid userId, List<ITimeEntry> entriesToCopy, DateTime baseDate)
        {
            throw new NotImplementedException();
        }

        public List<ITimeEntryRangeProjection> GetFirstLogonTimePerUser(ITellaLinConnection connection, List<Guid> timeEntryIds)
        {
            throw new NotImplementedException();
        }

        public ITimeEntry CreateBreakTimeDummy(ITimeEntry nearestEntry, ITimeEntry timeEntry)
        {
            throw new NotImplementedException();
        }

        public DateTime GetNextFreeWorkday(ITellaLinConnection connection, Guid userId, DateTime baseDate, out IWorkday workday)
        {
            throw new NotImplementedException();
        }

        public bool EnforceBreakTime(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate)
        {
            throw new NotImplementedException();
        }

        public ITimeEntry AdjustLogonLogoffWithDayTimeInformation(ITellaLinConnection tellaLinConnection, ITimeEntry entry, TimeOfDay logonTime, TimeOfDay logoffTime)
        {
            throw new NotImplementedException();
        }
    }
}
