/*
 * Drives the recording life cycle of TimeEntryLoggingServiceImpl against a fresh licensed
 * database: start work, break, resume, end, and then reading the logging context. The constructor
 * sets up one edit-rights user and a single project "Alpha" with the task "Design", and all tests
 * share one service instance. Results and failures come back through out parameters and return
 * values. A fault is identified by comparing TpFault.FaultType with an exception type's full name.
 * The tests also show which calls are refused: ending or breaking with nothing running, a start
 * time too far ahead, and ending after the recording mode was switched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.TimeEntryService;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// Recording through TimeEntryLoggingServiceImpl as the clients and the terminal module do it.
    /// </summary>
    public class RecordingServiceTests : IDisposable
    {
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        private readonly TimeEntryLoggingServiceImpl service = new TimeEntryLoggingServiceImpl();
        /// <summary>
        /// This initializer runs before the constructor creates the user, which works because LogOn
        /// only builds the credentials object and does not touch the database.
        /// </summary>
        private readonly TpAuthentication anna = ServicesDatabase.LogOn("anna");
        private readonly Guid alphaId;

        public RecordingServiceTests()
        {
            db.CreateUser("anna", UserRights.Edit);
            alphaId = db.CreateProject("Alpha", "Design").Id;
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void StartBreakAndEndStoreTheWorkAsTodaysEntry()
        {
            TpFault fault;
            List<TimeEntryDto> today;
            // Starting three hours back gives the entry a measurable length. Clamping to the start
            // of today keeps it today's entry: at 01:30 the start would be 22:30 yesterday, so it
            // becomes 00:00.
            var start = TimeHelper.Now().AddHours(-3);
            start = start < TimeHelper.Today ? TimeHelper.Today : start;
            var active = service.StartWorkTimeLogging(out fault, out today, anna, alphaId, null, null, "work", start);
            Assert.Null(fault);
            Assert.Equal("Alpha", active.ProjectName);
            Assert.Equal(start, active.LogonTime, TimeSpan.FromSeconds(1));

            // Work is restarted right after the break begins, so the break adds almost no time and
            // the committed total stays close to the elapsed time.
            Assert.Equal(TimeEntryLoggingState.BreakTimeLogging, service.StartBreakTimeLogging(out fault, anna).LoggingState);
            service.StartWorkTimeLogging(out fault, out today, anna, alphaId, null, null, "work", null);
            TimeSpan? committed;
            Assert.Null(service.EndLogging(out fault, out committed, out today, anna, null));
            // This is measured after EndLogging, so it includes the time the calls took. The
            // tolerance of 0.05 hours below is three minutes.
            var passed = TimeHelper.Now() - start;
            Assert.Null(fault);

            var entry = Assert.Single(today);
            Assert.Equal("Alpha", entry.ProjectName);
            Assert.Equal(passed.TotalHours, committed.Value.TotalHours, 0.05);
            // Once logging has ended no entry is running, so the service returns null.
            Assert.Null(service.GetActiveTimeEntry(out fault, anna));

            var context = service.GetLoggingContext(out fault, anna);
            Assert.Null(fault);
            // The context proposes the project that was last recorded on.
            Assert.Equal(alphaId, context.ProposedProjectId);
            Assert.Contains(context.ActiveProjects, p => p.ProjectName == "Alpha" && p.TaskList.Single().TaskNameId == "Design");
            Assert.Single(context.TodayEntries);
            Assert.Equal("anna", context.Settings.UserProfile.LogonName);
        }

        [Fact]
        public void TheRunningEntryAndTheRecordingModeAreChangedByTheEditors()
        {
            TpFault fault;
            List<TimeEntryDto> today;
            var active = service.StartWorkTimeLogging(out fault, out today, anna, alphaId, null, null, "work", null);
            active.Description = "changed";
            Assert.Equal("changed", service.ValidateAndSaveActiveTimeEntry(out fault, anna, active).Description);
            // A start one hour past now is rejected, and the fault names
            // LogonTimeIsTooFarInFutureException.
            active.LogonTime = TimeHelper.Now().AddHours(1);
            service.ValidateAndSaveActiveTimeEntry(out fault, anna, active);
            Assert.Equal(typeof(LogonTimeIsTooFarInFutureException).FullName, fault.FaultType);

            var settings = service.GetLoggingContext(out fault, anna).Settings;
            settings.RecordingMode = RecordingMode.Orwell;
            Assert.Null(service.SaveLoggingSettings(anna, new List<LoggingSettingsDto> { settings }));
            Assert.Equal(RecordingMode.Orwell, service.GetLoggingContext(out fault, anna).Settings.RecordingMode);
            TimeSpan? committed;
            // With RecordingMode.Orwell saved, ending the running entry is refused with
            // MethodNotAvailableException.
            service.EndLogging(out fault, out committed, out today, anna, null);
            Assert.Equal(typeof(MethodNotAvailableException).FullName, fault.FaultType);
        }

        [Fact]
        public void EndingOrBreakingWithNothingRunningIsAFault()
        {
            TpFault fault;
            TimeSpan? committed;
            List<TimeEntryDto> today;
            service.EndLogging(out fault, out committed, out today, anna, null);
            Assert.Equal(typeof(MethodNotAvailableException).FullName, fault.FaultType);
            // With no running entry, starting a break returns null and sets the same fault type as
            // EndLogging above.
            Assert.Null(service.StartBreakTimeLogging(out fault, anna));
            Assert.Equal(typeof(MethodNotAvailableException).FullName, fault.FaultType);
            // Unlike ending or breaking, CancelLogging with nothing running returns null.
            Assert.Null(service.CancelLogging(anna));
        }
    }
}
