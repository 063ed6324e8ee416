/*
 * Builds and stores monthly Summary rows and yearly leave summaries per user from the user's time
 * entries and working time models. ReCalculateAllSummaries hands each user to
 * ReCalculateSummaries. That method loads one user's data in one transaction and steps month by
 * month, passing each month's total overtime on to the next through Calculate, and it calls
 * CalculateYearlySummary at year ends. ExpectedWorkday supplies the expected time of each day.
 * SetSummaryLocking marks months locked, so later runs keep them unless forceUnlock is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.SummaryService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The monthly and yearly summaries of the users, calculated from their time entries and their
    /// working time models. A locked month is not calculated again unless forced, which unlocks it.
    /// </summary>
    public class SummaryService : CoreServiceBase, ISummaryService
    {
        /// <summary>
        /// With users null, every user in the user table is recalculated, each from its earliest
        /// month with entries or summaries.
        /// </summary>
        public void ReCalculateAllSummaries(ITellaLinConnection connection, IEnumerable<Guid> users = null, bool forceUnlock = false)
        {
            using (var mapper = CreateMapper(connection))
            {
                // ToList runs the lazy Select while the mapper is still open; without it, the loop
                // below would enumerate a query over a disposed mapper.
                users = (users ?? mapper.Query<UserProfile>().Select(u => u.Id)).ToList();
            }

            foreach (var userId in users)
            {
                // DateTime.MinValue as the start means the calculation begins at the user's first
                // month with entries or a summary.
                ReCalculateSummaries(connection, userId, DateTime.MinValue, forceUnlock);
            }
        }

        /// <summary>
        /// Calculates the user's months from the month of <paramref name="from"/> (but not before the
        /// first month with time entries or a summary) up to the current month or the month of the last
        /// entry, each on the total overtime of the month before, and the years of these months.
        /// </summary>
        internal void ReCalculateSummaries(ITellaLinConnection connection, Guid userId, DateTime from, bool forceUnlock)
        {
            // All month and year saves of this user share this transaction and become final only
            // at Commit.
            using (var ta = new Transaction(this, connection))
            {
                var mapper = ta.Mapper;
                var profile = mapper.FlatLoad(typeof(UserProfile), userId) as UserProfile;
                // An unknown user id ends the method without saving anything.
                if (profile == null)
                {
                    return;
                }

                var user = UserService.ToUser(mapper, profile);
                // The entries are copied into TimeEntryStub objects, and RecalcDuration runs on
                // each before Calculate and CalculateYearlySummary read their per-usage values.
                var entries = mapper.Query<TimeEntry>().Where(e => e.UserId == userId).ToList()
                    .Select(e => CopyColumns(e, new TimeEntryStub())).ToList();
                entries.ForEach(e => e.RecalcDuration());
                var summaries = mapper.Query<Summary>().Where(s => s.UserId == userId).ToList();
                // Every entry's logon month and every stored summary's month, each reduced to the
                // first of its month. Duplicates do no harm because only Min and Max are used. If
                // the list is empty, the method returns and saves nothing.
                var months = entries.Select(e => e.LogonTime).Concat(summaries.Select(s => s.Date)).Select(TimeHelper.FirstDateInMonth).ToList();
                if (months.Count == 0)
                {
                    return;
                }

                // The later of from and the earliest month. Example: if entries begin in the
                // earliest month M and from is MinValue, the calculation starts at M. If from lies
                // two months after M, it starts there.
                var month = TimeHelper.FirstDateInMonth(from > months.Min() ? from : months.Min());
                // The loop runs up to the current month even when the last entry is older, and up
                // to the last entry's month when that lies in the future.
                var lastMonth = TimeHelper.FirstDateInMonth(new[] { TimeHelper.Today, months.Max() }.Max());
                var previous = summaries.FirstOrDefault(s => s.Date == month.AddMonths(-1));
                // The carried balance comes from the stored summary of the month before the start.
                // Without one it comes from the user's PreviousOvertime, even when months before
                // the start exist.
                var previousOvertime = previous == null ? user.PreviousOvertime : previous.TotalOvertime;
                for (; month <= lastMonth; month = month.AddMonths(1))
                {
                    var summary = summaries.FirstOrDefault(s => s.Date == month);
                    // A locked month is recalculated only when forceUnlock is set. Otherwise its
                    // stored values stay, and its TotalOvertime still carries into the next month.
                    if (summary == null || !summary.Locked || forceUnlock)
                    {
                        // An existing summary row is updated in place; a missing month gets a new
                        // Summary with user, year and month set.
                        summary = Calculate(user, entries, month, previousOvertime, summary ?? new Summary { UserId = userId, Year = month.Year, Month = month.Month });
                        // Every summary saved here ends up unlocked, including a locked one
                        // recalculated under forceUnlock.
                        summary.Locked = false;
                        mapper.FlatSave(summary);
                    }

                    // The chain of balances: each month's TotalOvertime is the next month's
                    // previousOvertime.
                    previousOvertime = summary.TotalOvertime;
                    // The yearly summary runs after each December and once more for the last
                    // month, so a partial final year is also covered.
                    if (month.Month == 12 || month == lastMonth)
                    {
                        CalculateYearlySummary(mapper, user, entries, month.Year);
                    }
                }

                // The early returns above leave without calling Commit.
                ta.Commit();
            }
        }

        /// <summary>
        /// The month's totals of the entries by their usage, what the working time model expects for
        /// the month, and the overtime: the credited time (work, driving, leave, special leave,
        /// sickness and public holidays) less the expected work time, counted above OvertimeStartsAt,
        /// cut at MaximumOvertime per month or in total (OvertimeCutMode), the cut paid if paid
        /// overtime is calculated.
        /// </summary>
        private static Summary Calculate(IUser user, List<TimeEntryStub> allEntries, DateTime month, double previousOvertime, Summary summary)
        {
            // An entry belongs to the month of its LogonTime, even if it runs past the month's
            // end.
            var entries = allEntries.Where(e => TimeHelper.FirstDateInMonth(e.LogonTime) == month).ToList();
            // One expected workday per calendar day of the month, 28 to 31 of them, each from the
            // work model valid on that day.
            var days = Enumerable.Range(0, DateTime.DaysInMonth(month.Year, month.Month)).Select(d => ExpectedWorkday(user, month.AddDays(d))).ToList();
            summary.EstimatedWorktime = days.Sum(d => d.EstimatedWorkTime);
            summary.EstimatedPaidtime = days.Sum(d => d.EstimatedPaidTime);
            summary.EstimatedWorkdays = days.Sum(d => d.EstimatedFractionOfDay);
            // Worktime sums only entries flagged IsWorkTime. The other per-usage values are summed
            // over all entries of the month.
            summary.Worktime = entries.Where(e => e.IsWorkTime).Sum(e => e.WorkTime100);
            summary.Drivetime = entries.Sum(e => e.DrivingTime100);
            summary.Breaktime = entries.Sum(e => e.BreakTime100);
            summary.Leave = entries.Sum(e => e.Leave100);
            summary.LeaveAsDays = entries.Sum(e => e.LeaveAsDays);
            summary.SpecialLeave = entries.Where(e => e.IsSpecialLeave).Sum(e => e.Duration100);
            summary.SpecialLeaveAsDays = entries.Where(e => e.IsSpecialLeave).Sum(e => e.DurationAsDay);
            summary.Sick = entries.Sum(e => e.Sick100);
            summary.SickAsDays = entries.Sum(e => e.SickAsDays);
            summary.SickNotPaid = entries.Sum(e => e.SickNotPaid100);
            summary.SickNotPaidAsDays = entries.Sum(e => e.SickNotPaidAsDays);
            summary.TakenOvertime = entries.Sum(e => e.TakenOvertime100);
            summary.BankHoliday = entries.Where(e => e.IsPublicHoliday).Sum(e => e.Duration100);
            summary.BankHolidayAsDays = entries.Where(e => e.IsPublicHoliday).Sum(e => e.DurationAsDay);
            // Paid leave is ordinary leave plus special leave, and it enters Sparetime as one
            // term.
            summary.PaidLeave = summary.Leave + summary.SpecialLeave;

            // The user's current defaults are stored with the month, so the summary keeps the
            // settings it was calculated with.
            summary.WorkContract = user.WorkContract;
            summary.OvertimeCutMode = user.DefaultOvertimeCutMode;
            summary.IsPaidOvertimeCalculated = user.DefaultIsPaidOvertimeCalculated;
            summary.MaximumOvertime = user.DefaultMaximumOvertime;
            summary.OvertimeStartsAt = user.DefaultOvertimeStartsAt;
            summary.PaidTime = user.DefaultPaidTime;
            summary.CountryId = user.DefaultCountryId;
            summary.DistrictId = user.DefaultDistrictId;

            // Credited time less expected time; break, taken overtime and unpaid sickness do not
            // enter it. Example: 150 work + 10 leave + 8 holiday − 160 expected = 8.
            summary.Sparetime = summary.Worktime + summary.Drivetime + summary.PaidLeave + summary.Sick + summary.BankHoliday - summary.EstimatedWorktime;
            summary.CalculatedOvertime = summary.Sparetime;
            // A positive balance counts only above OvertimeStartsAt and never drops below zero; a
            // negative balance passes through whole. Example: Sparetime 8 with OvertimeStartsAt 2
            // gives 6, and Sparetime −4 stays −4.
            var overtime = summary.Sparetime > 0d ? Math.Max(0d, summary.Sparetime - summary.OvertimeStartsAt) : summary.Sparetime;
            var cut = 0d;
            // A MaximumOvertime of zero or less, or any other cut mode, leaves cut at zero.
            if (summary.MaximumOvertime > 0d && summary.OvertimeCutMode == OvertimeCutMode.Monthly)
            {
                // Monthly mode caps the month's own overtime. Example: overtime 6 with a maximum
                // of 5 gives cut 1, so Overtime is 5.
                cut = Math.Max(0d, overtime - summary.MaximumOvertime);
            }
            else if (summary.MaximumOvertime > 0d && summary.OvertimeCutMode == OvertimeCutMode.Cumulative)
            {
                // Cumulative mode caps the running total. Example: previous 22, overtime 6,
                // maximum 25 gives cut 3, Overtime 3 and TotalOvertime 25.
                cut = Math.Max(0d, previousOvertime + overtime - summary.MaximumOvertime);
            }

            summary.PreviousMonthOvertime = previousOvertime;
            summary.Overtime = overtime - cut;
            summary.TotalOvertime = previousOvertime + summary.Overtime;
            // The cut part goes either to PaidOvertime or to UnpaidTime, never to both; with no
            // cut, both are zero.
            summary.PaidOvertime = summary.IsPaidOvertimeCalculated ? cut : 0d;
            summary.UnpaidTime = summary.IsPaidOvertimeCalculated ? 0d : cut;
            summary.ResetLockingChange();
            return summary;
        }

        /// <summary>
        /// The leave and sickness of the leave year (from the user's LeaveCarryForward month) that ends
        /// in the given year; the leave carried into it is what remained of the year before, for the
        /// first year the user's remaining leave. A user whose leave is never carried forward has no
        /// leave year.
        /// </summary>
        private void CalculateYearlySummary(ObjectMapper mapper, IUser user, List<TimeEntryStub> entries, int year)
        {
            // With LeaveCarryForward.Never, no yearly summary is saved or updated.
            if (user.DefaultLeaveCarryForward == LeaveCarryForward.Never)
            {
                return;
            }

            // All of the user's stored yearly summaries are loaded once; the year before gives the
            // carried leave, and the same year gives the row to update.
            var stored = mapper.Query<YearlySummary>().Where(y => y.UserId == user.Id).ToList();
            var previous = stored.FirstOrDefault(y => y.Year == year - 1);
            var yearly = new YearlySummaryStub
            {
                UserId = user.Id,
                Year = year,
                LeaveCarryForward = user.DefaultLeaveCarryForward,
                LeaveExpiration = user.DefaultLeaveExpiration,
                LeaveCalculation = user.DefaultLeaveCalculation,
                LeavePerDay = user.DefaultLeavePerDay,
                PreviousLeaveCalculation = user.DefaultPreviousLeaveCalculation,
                PreviousLeavePerDay = user.DefaultPreviousLeavePerDay
            };
            yearly.AnnualLeaveAsDays = user.DefaultAnnualLeaveAsDays;
            yearly.AnnualLeave = user.DefaultAnnualLeave;
            // The stored year before is copied into a stub, and its RemainingLeave…NewPeriod
            // values become this year's additional leave. With no year before, the user's
            // remaining-leave defaults are used.
            var before = previous == null ? null : CopyColumns(previous, new YearlySummaryStub());
            yearly.AdditionalLeaveAsDays = before == null ? user.DefaultRemainingLeaveAsDays : before.RemainingLeaveAsDaysNewPeriod;
            yearly.AdditionalLeave = before == null ? user.DefaultRemainingLeave : before.RemainingLeaveNewPeriod;
            // The end is one day before the same start a year later. Example: a start on the first
            // of a month ends on the last day of the month before, one year on.
            yearly.EndOfYearlySummary = yearly.StartOfYearlySummary.AddYears(1).AddDays(-1);
            // Half-open range up to the day after the end, so entries on the last day count
            // whatever their time of day.
            var inYear = entries.Where(e => e.LogonTime >= yearly.StartOfYearlySummary && e.LogonTime < yearly.EndOfYearlySummary.AddDays(1)).ToList();
            // Leave is split at LeaveExpirationDate: entries before it fall under the expiring
            // period, entries on or after it under the new period. Sickness counts over the whole
            // leave year.
            var untilExpiration = inYear.Where(e => e.LogonTime < yearly.LeaveExpirationDate).ToList();
            var newPeriod = inYear.Where(e => e.LogonTime >= yearly.LeaveExpirationDate).ToList();
            yearly.LeaveAsDaysInYearUntilExpiration = untilExpiration.Sum(e => e.LeaveAsDays);
            yearly.LeaveInYearUntilExpiration = untilExpiration.Sum(e => e.Leave100);
            yearly.LeaveAsDaysInYearNewPeriod = newPeriod.Sum(e => e.LeaveAsDays);
            yearly.LeaveInYearNewPeriod = newPeriod.Sum(e => e.Leave100);
            yearly.SickAsDaysInYear = inYear.Sum(e => e.SickAsDays);
            yearly.SickNotPaidAsDaysInYear = inYear.Sum(e => e.SickNotPaidAsDays);

            var entity = stored.FirstOrDefault(y => y.Year == year);
            // An existing row keeps its Id and is updated; otherwise the stub's own Id is kept and
            // IsNew marks an insert.
            yearly.Id = entity == null ? yearly.Id : entity.Id;
            yearly.IsNew = entity == null;
            mapper.FlatSave(CopyColumns(yearly, entity ?? new YearlySummary()));
        }

        /// <summary>
        /// The expected working day of the date: from the work model valid then, else the default model.
        /// </summary>
        internal static IWorkday ExpectedWorkday(IUser user, DateTime date)
        {
            // The model with the latest ValidSince on or before the date. A null list counts as
            // empty. With no match, the user's DefaultWorkModel is used, and failing that an empty
            // WorkModelStub.
            var model = (user.WorkModels ?? new List<IWorkModel>()).Where(m => m.ValidSince <= date).OrderBy(m => m.ValidSince).LastOrDefault()
                        ?? user.DefaultWorkModel ?? new WorkModelStub();
            return WorkModelStub.GetWorkDayModel(model, date);
        }

        public bool IsSummaryLocked(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            using (var mapper = CreateMapper(connection))
            {
                // False when the month has no summary row at all.
                return mapper.Query<Summary>().Any(s => s.UserId == userId && s.Month == month && s.Year == year && s.Locked);
            }
        }

        public ISummary LoadSummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            using (var mapper = CreateMapper(connection))
            {
                // Null when the month has no summary; a found one has ResetLockingChange called
                // before it is returned.
                var summary = mapper.Query<Summary>().FirstOrDefault(s => s.UserId == userId && s.Month == month && s.Year == year);
                if (summary != null)
                {
                    summary.ResetLockingChange();
                }

                return summary;
            }
        }

        public IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int year)
        {
            using (var mapper = CreateMapper(connection))
            {
                var yearly = mapper.Query<YearlySummary>().FirstOrDefault(y => y.UserId == userId && y.Year == year);
                // Returned as a YearlySummaryStub copy, or null when the year has no row.
                return yearly == null ? null : CopyColumns(yearly, new YearlySummaryStub());
            }
        }

        /// <summary>
        /// Locks the user's months up to the month of lockUpTo, which must lie before the current month.
        /// </summary>
        public void SetSummaryLocking(ITellaLinConnection connection, Guid userId, DateTime lockUpTo)
        {
            // Any lockUpTo in the current month or later throws. Example: a date in the current
            // month gives the same first-of-month as today, so the check fails.
            if (TimeHelper.FirstDateInMonth(lockUpTo) >= TimeHelper.FirstDateInMonth(TimeHelper.Today))
            {
                throw new NoLockingAllowedException(lockUpTo);
            }

            using (var ta = new Transaction(this, connection))
            {
                // Every stored summary of the user up to and including the month of lockUpTo is
                // locked, already locked ones included. Months without a summary row get none.
                foreach (var summary in ta.Mapper.Query<Summary>().Where(s => s.UserId == userId && s.Date <= TimeHelper.FirstDateInMonth(lockUpTo)).ToList())
                {
                    summary.Locked = true;
                    ta.Mapper.FlatSave(summary);
                }

                // No summary is locked unless this commit is reached.
                ta.Commit();
            }
        }

        public IDailyBasedSummary LoadDailySummary(ITellaLinConnection connection, Guid userId, DateTime date)
        {
            throw new NotImplementedException();
        }

        public IDailyBasedSummary LoadSummarizedDailySummary(ITellaLinConnection connection, ISummary summary, double preTotalOvertime, DateTime date)
        {
            throw new NotImplementedException();
        }

        public List<IDailyBasedSummary> LoadDailySummary(ITellaLinConnection connection, Guid userId, DateTime fromDate, DateTime toDate)
        {
            throw new NotImplementedException();
        }

        public ISummary CreateSummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public ISummary CalculateSummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public ISummary CalculateMonthlySummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public IYearlySummary CalculateYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public SummaryResult SaveSummary(ITellaLinConnection connection, ISummary current)
        {
            throw new NotImplementedException();
        }

        public void DeleteSummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public void GetCountryInformation(ITellaLinConnection connection, Guid userId, DateTime currentDate, out Guid country, out Guid district)
        {
            throw new NotImplementedException();
        }

        public DateTime? DeleteForecastSummaries(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public DateTime? DeleteBackcastSummaries(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public List<DateTime> GetSummaryLocking(ITellaLinConnection connection, Guid userId, out DateTime? lockedUpTo)
        {
            throw new NotImplementedException();
        }

        public List<Tuple<Guid, DateTime?>> GetSummaryLocks(ITellaLinConnection connection, IEnumerable<Guid> userIds)
        {
            throw new NotImplementedException();
        }

        public List<ISummary> SearchSummaries(ITellaLinConnection connection, ISummarySearch searchCriteria)
        {
            throw new NotImplementedException();
        }

        public IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year)
        {
            throw new NotImplementedException();
        }

        public List<IYearlySummary> LoadAllYearlySummaries(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public void ReCalculateYearlySummary(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public IYearlySummary SaveYearlySummaryOrUpdateUserDetails(ITellaLinConnection connection, IYearlySummary yearlySummary)
        {
            throw new NotImplementedException();
        }
    }
}
