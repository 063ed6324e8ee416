/*
 * Checks a user's monthly time account and the expected working days against one saved time entry
 * in a licensed test database.
 */
using System;
using System.Linq;
using TellaLin.Business;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// What the terminal module uploads and decides with: the time accounts (SummaryServiceImpl) and
    /// the expected working days (WorkModelServiceImpl).
    /// </summary>
    public class AccountServiceTests : IDisposable
    {
        /// <summary>
        /// A fresh test database is made for each test, and Dispose releases it.
        /// </summary>
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void TheAccountOfAMonthHoldsItsWorkAndOvertimeAndTheWorkingDaysTheirHours()
        {
            var anna = db.CreateUser("anna", UserRights.Edit);
            // Bob exists only so that the CurrentUser filter below has another user to leave out;
            // Single fails if he is returned.
            db.CreateUser("bob", UserRights.Edit);
            var project = db.CreateProject("Alpha");
            TimeEntrySaveResult result;
            // One entry from 08:00 to 18:00 on Monday 4 March 2024 gives 10 hours of work.
            Factory.TimeEntryService.SaveTimeEntry(db.Connection, new TimeEntryStub
            {
                UserId = anna.Id, ProjectId = project.Id, LogonTime = new DateTime(2024, 3, 4, 8, 0, 0), LogoffTime = new DateTime(2024, 3, 4, 18, 0, 0)
            }, out result);

            TpFault fault;
            var account = new SummaryServiceImpl().LoadTimeAccounts(out fault, ServicesDatabase.LogOn("anna"), new UserSearchDto { UserFiltering = UserFiltering.CurrentUser }, new DateTime(2024, 3, 31)).Single();
            Assert.Equal("anna", account.User.LogonName);
            Assert.Equal(10d, account.WorktimeInMonth, 2);
            // March 2024 has 21 weekdays of 8 hours each up to the 31st. 10 hours worked minus 168
            // hours expected gives an overtime of -158.
            Assert.Equal(10d - 21 * 8d, account.TotalOvertimeUntilToday.Value, 2);

            var days = new WorkModelServiceImpl().GetWorkDayModels(out fault, ServicesDatabase.LogOn("anna"), new DateTime(2024, 3, 8), new DateTime(2024, 3, 9));
            // Friday 8 and Saturday 9 March: the range includes both ends, and only the Friday is
            // a working day, starting at 08:00 with 8 hours.
            Assert.Equal(new[] { true, false }, days.Select(d => d.HasToWork));
            Assert.Equal(new DateTime(2024, 3, 8, 8, 0, 0), days[0].BeginOfWork);
            Assert.Equal(8d, days[0].WorkingTime);
        }
    }
}
