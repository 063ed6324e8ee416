/*
 * Sets up one user with 5 hours of previous overtime and 30 days of annual leave. It imports two
 * March 2023 entries, a 10-hour day with a 1-hour break and an 8-hour leave day. The tests then
 * recalculate and read the monthly and yearly summaries. The second test locks March and checks
 * that only a forced recalculation rewrites it.
 */
using System;
using System.Collections.Generic;
using TellaLin.Business;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.SummaryService;
using Xunit;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// TpCommand's recalcAll: each month of a user against his working time model (eight hours from
    /// Monday to Friday), the overtime carried from month to month, and the leave year.
    /// </summary>
    public class SummaryTests : IDisposable
    {
        private readonly BusinessDatabase db = new BusinessDatabase();
        private readonly ISummaryService service = Factory.SummaryService;
        private readonly IUser user;

        public SummaryTests()
        {
            user = db.CreateUser("anna", UserRights.Edit);
            user.PreviousOvertime = 5d;
            user.DefaultAnnualLeaveAsDays = 30d;
            // The saved user returned by SaveUser replaces the field, so the later change to
            // previous overtime applies to it.
            user = Factory.UserService.SaveUser(db.Connection, user);

            var project = db.CreateProject("Alpha");
            var rows = new List<ImportRow>
            {
                new ImportRow(new TimeEntryStub { LogonTime = new DateTime(2023, 3, 1, 8, 0, 0), LogoffTime = new DateTime(2023, 3, 1, 18, 0, 0), BreakTime100 = 1d }),
                new ImportRow(new TimeEntryStub { LogonTime = new DateTime(2023, 3, 2, 8, 0, 0), LogoffTime = new DateTime(2023, 3, 2, 16, 0, 0), Usage = TimeEntryType.Leave })
            };
            // The rows go through the same two steps as an import in create mode: enhancing the
            // list, then applying that same list.
            Factory.TimeEntryService.EnhanceImportWithProjectsAndTasks(db.Connection, user.Id, ImportMode.Create, rows);
            Factory.TimeEntryService.ApplyImportedTimeEntries(db.Connection, user.Id, rows);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void MonthsCountTheirEntriesAgainstTheWorkModelAndCarryTheOvertime()
        {
            service.ReCalculateAllSummaries(db.Connection, new List<Guid> { user.Id }, true);

            var march = service.LoadSummary(db.Connection, user.Id, 3, 2023);
            var april = service.LoadSummary(db.Connection, user.Id, 4, 2023);
            Assert.Null(service.LoadSummary(db.Connection, user.Id, 2, 2023));
            // March 2023 has 23 weekdays, so the model expects 23 × 8 = 184 hours. April has 20
            // weekdays, so it expects 160.
            Assert.Equal(23 * 8d, march.EstimatedWorktime, 2);
            // Work time is 10 − 1 = 9 hours, and the leave day counts as 8 hours or one day.
            Assert.Equal(9d, march.Worktime, 2);
            Assert.Equal(8d, march.Leave, 2);
            Assert.Equal(1d, march.LeaveAsDays, 2);
            // Sparetime is 9 + 8 − 184 = −167. Adding the previous 5 hours gives a total of −162,
            // which April carries over and ends at −162 − 160 = −322.
            Assert.Equal(9d + 8d - 184d, march.Sparetime, 2);
            Assert.Equal(5d + march.Sparetime, march.TotalOvertime, 2);
            Assert.Equal(march.TotalOvertime, april.PreviousMonthOvertime, 2);
            Assert.Equal(march.TotalOvertime - 20 * 8d, april.TotalOvertime, 2);

            var year = service.LoadYearlySummary(db.Connection, user.Id, 2023);
            // One of the 30 leave days has been taken, which leaves 29.
            Assert.Equal(1d, year.LeaveAsDaysInYearUntilExpiration, 2);
            Assert.Equal(29d, year.RemainingLeaveAsDaysUntilExpiration, 2);
        }

        [Fact]
        public void ALockedMonthIsKeptUnlessTheRecalculationIsForced()
        {
            var before = service.LoadSummary(db.Connection, user.Id, 3, 2023).TotalOvertime;
            // March is locked through its last day, then previous overtime is raised from 5 to 10
            // hours.
            service.SetSummaryLocking(db.Connection, user.Id, new DateTime(2023, 3, 31));
            user.PreviousOvertime = 10d;
            Factory.UserService.SaveUser(db.Connection, user);

            service.ReCalculateAllSummaries(db.Connection, new List<Guid> { user.Id });
            Assert.Equal(before, service.LoadSummary(db.Connection, user.Id, 3, 2023).TotalOvertime, 2);
            Assert.True(service.IsSummaryLocked(db.Connection, user.Id, 3, 2023));

            // The forced run applies the extra 5 hours to March and removes the lock.
            service.ReCalculateAllSummaries(db.Connection, new List<Guid> { user.Id }, true);
            Assert.Equal(before + 5d, service.LoadSummary(db.Connection, user.Id, 3, 2023).TotalOvertime, 2);
            Assert.False(service.IsSummaryLocked(db.Connection, user.Id, 3, 2023));
            // The test expects locking up to today to be refused with NoLockingAllowedException.
            Assert.Throws<NoLockingAllowedException>(() => service.SetSummaryLocking(db.Connection, user.Id, DateTime.Today));
        }
    }
}
