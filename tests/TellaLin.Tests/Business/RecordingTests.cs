/*
 * Drives the time-entry logging service for one user through start, break, commit, end and cancel.
 * After each step it checks the running entry and the stored entries. Hardly any real time passes
 * during a test, so MoveBack shifts the running entry's logon time or break start into the past
 * and saves it, which gives the entry a measurable length. Entries returns every stored entry of
 * the user. SetRecordingSettings chooses between breaks kept inside the running entry and breaks
 * as separate entries, and decides whether a manual stop is allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Business;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Settings;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.TimeEntryLoggingService;
using PrilaVia.Utils.IoC;
using Xunit;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// The live recording of TpCommand's start, break, end, commit and cancel, in each recording mode.
    /// The running entry is moved back in time to give it a length.
    /// </summary>
    public class RecordingTests : IDisposable
    {
        private readonly BusinessDatabase db = new BusinessDatabase();
        private readonly ITimeEntryLoggingService logging = Factory.TimeEntryLoggingService;
        private readonly IUser user;
        private readonly IProject alpha;
        private readonly IProject beta;

        /// <summary>
        /// Each test runs on its own instance and database with one user and two projects, so no
        /// recording carries over between tests.
        /// </summary>
        public RecordingTests()
        {
            user = db.CreateUser("anna", UserRights.Edit);
            alpha = db.CreateProject("Alpha");
            beta = db.CreateProject("Beta");
        }

        public void Dispose()
        {
            db.Dispose();
        }

        private void Start(IProject project)
        {
            logging.StartWorkTimeLogging(db.Connection, user.Id, project.Id, Guid.Empty, Guid.Empty, "work");
        }

        private IActiveTimeEntry Active
        {
            get { return logging.LoadActiveTimeEntry(db.Connection, user.Id); }
        }

        /// <summary>
        /// Active reloads the entry on every read, so the shifted entry has to be saved before
        /// later reads can see it.
        /// </summary>
        private void MoveBack(double hours, bool breakStart = false)
        {
            var active = Active;
            if (breakStart)
            {
                active.BreakStartTime = active.BreakStartTime.AddHours(-hours);
            }
            else
            {
                active.LogonTime = active.LogonTime.AddHours(-hours);
            }

            logging.SaveActiveTimeEntry(db.Connection, active);
        }

        private List<ITimeEntry> Entries()
        {
            // Both bounds are DateTime.MinValue, and the tests rely on this search returning every
            // entry of the user.
            var filter = new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue };
            return Factory.TimeEntryService.SearchTimeEntries(db.Connection, filter);
        }

        private void SetRecordingSettings(bool separateBreaks, bool preventManualStop)
        {
            IoC.Kernel.Get<IConfigurationProvider>().SaveTpWatcherSettings(db.Connection,
                new TpWatcherSettingsStub { UserId = user.Id, RecordBreakTimeAsSeparateEntries = separateBreaks, PreventManualStopRecording = preventManualStop });
        }

        [Fact]
        public void BreaksAddUpInTheRunningEntryUntilItEnds()
        {
            Start(alpha);
            // The user works three hours, then takes a break moved one hour back. Restarting the
            // same project ends the break inside the same running entry.
            MoveBack(3);
            logging.StartBreakTimeLogging(db.Connection, user.Id);
            Assert.Equal(TimeEntryLoggingState.BreakTimeLogging, Active.GetTimeEntryLoggingState());
            MoveBack(1, true);
            Start(alpha);

            TimeSpan? committed;
            logging.EndLogging(db.Connection, user.Id, out committed);

            // The duration of 3 h includes the 1 h break, so the committed work time is 3 − 1 = 2
            // h.
            var entry = Assert.Single(Entries());
            Assert.Equal("Alpha", entry.ProjectName);
            Assert.Equal(3d, entry.Duration100, 1);
            Assert.Equal(1d, entry.BreakTime100, 1);
            Assert.Equal(2d, committed.Value.TotalHours, 1);
            Assert.Null(Active);
        }

        [Fact]
        public void SeparateBreaksStoreTheWorkBeforeEachBreak()
        {
            // With separate breaks, starting a break immediately stores the two hours worked so
            // far as an entry of its own.
            SetRecordingSettings(true, false);
            Start(alpha);
            MoveBack(2);
            logging.StartBreakTimeLogging(db.Connection, user.Id);
            Assert.Equal(2d, Assert.Single(Entries()).Duration100, 1);

            Start(beta);
            MoveBack(1);
            logging.StartBreakTimeLogging(db.Connection, user.Id);
            TimeSpan? committed;
            logging.EndLogging(db.Connection, user.Id, out committed);

            // Ending during a break leaves no further work to commit, so committed stays null,
            // while both projects have been stored.
            Assert.Null(committed);
            Assert.Null(Active);
            Assert.Equal(new[] { "Alpha", "Beta" }, Entries().Select(e => e.ProjectName));
        }

        [Fact]
        public void OrwellPreventsAManualEndButNotACancel()
        {
            // With separate breaks and manual stop prevented, EndLogging throws, but CancelLogging
            // still discards the recording and stores nothing.
            SetRecordingSettings(true, true);
            Start(alpha);

            TimeSpan? committed;
            Assert.Throws<MethodNotAvailableException>(() => logging.EndLogging(db.Connection, user.Id, out committed));
            logging.CancelLogging(db.Connection, user.Id);

            Assert.Null(Active);
            Assert.Empty(Entries());
        }

        [Fact]
        public void CommitStoresTheWorkSoFarAndRecordsOn()
        {
            Start(alpha);
            MoveBack(3);

            // Commit stores the three hours and keeps recording, and the new running entry starts
            // exactly where the stored one ends.
            logging.CommitLogging(db.Connection, user.Id);

            var entry = Assert.Single(Entries());
            Assert.Equal(3d, entry.WorkTime100, 1);
            Assert.Equal(TimeEntryLoggingState.WorkTimeLogging, Active.GetTimeEntryLoggingState());
            Assert.Equal(entry.LogoffTime, Active.LogonTime);
        }

        [Fact]
        public void StartingAnotherRecordingEndsTheRunningOneSoThatNoneOverlap()
        {
            Start(alpha);
            MoveBack(2);
            // Starting Beta ends the Alpha entry at the moment Beta starts, so the two entries
            // touch without overlapping.
            Start(beta);
            Assert.Equal(Assert.Single(Entries()).LogoffTime, Active.LogonTime);
            Assert.Equal(beta.Id, Active.ProjectId);

            MoveBack(2);
            logging.StartBreakTimeLogging(db.Connection, user.Id);
            MoveBack(1, true);
            var breakStart = Active.BreakStartTime;
            // Switching projects during a break ends the Beta entry at the break's start, so the
            // break falls outside that entry.
            Start(alpha);

            Assert.Equal(breakStart, Entries().Single(e => e.ProjectName == "Beta").LogoffTime);
            Assert.Equal(alpha.Id, Active.ProjectId);
        }

        [Fact]
        public void ARecordingLongerThanADayCanOnlyBeCancelled()
        {
            Start(alpha);
            // Twenty-five hours exceed a day, so ending, committing and starting a break all
            // throw. Only cancelling is possible, and it stores nothing.
            MoveBack(25);

            TimeSpan? committed;
            Assert.Throws<RecordingTooLongException>(() => logging.EndLogging(db.Connection, user.Id, out committed));
            Assert.Throws<RecordingTooLongException>(() => logging.CommitLogging(db.Connection, user.Id));
            Assert.Throws<RecordingTooLongException>(() => logging.StartBreakTimeLogging(db.Connection, user.Id));
            logging.CancelLogging(db.Connection, user.Id);

            Assert.Null(Active);
            Assert.Empty(Entries());
        }

        [Fact]
        public void WithoutRecordingThereIsNothingToBreakCommitOrEnd()
        {
            TimeSpan? committed;
            Assert.Throws<MethodNotAvailableException>(() => logging.StartBreakTimeLogging(db.Connection, user.Id));
            Assert.Throws<MethodNotAvailableException>(() => logging.CommitLogging(db.Connection, user.Id));
            Assert.Throws<MethodNotAvailableException>(() => logging.EndLogging(db.Connection, user.Id, out committed));
            // Cancelling with nothing running does not throw, and the state afterwards reads
            // NoActiveEntry.
            logging.CancelLogging(db.Connection, user.Id);

            Assert.Equal(TimeEntryLoggingState.NoActiveEntry, Active.GetTimeEntryLoggingState());
        }
    }
}
