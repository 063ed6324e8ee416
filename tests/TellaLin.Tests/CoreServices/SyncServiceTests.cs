/*
 * Exercises both directions of synchronisation against a fresh licensed database with one
 * full-rights and one edit-rights user. Downloaded data is applied through a
 * TpSyncAsyncServiceImpl subclass whose Callback is the test itself. SyncFailed, SyncSucceeded and
 * SyncProgress therefore land in the test's fields, which the assertions read after each apply
 * call returns. The upload side, TpSyncServiceImpl, is then asked which entries and projects
 * changed since a date and which last-sync date the profile holds. The tests show that applying a
 * new project needs the right to manage projects, and that tasks downloaded without a name are
 * matched by their description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Contracts;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.SyncService.Exceptions;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// Synchronize's (005) way through the sync services: what goes up to the cloud
    /// (TpSyncServiceImpl) and applying what came down (TpSyncAsyncServiceImpl, with its callback).
    /// </summary>
    public class SyncServiceTests : IDisposable, ITpSyncAsyncServiceCallback
    {
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        /// <summary>
        /// These fields are filled only by the callback methods below. xUnit makes a new class
        /// instance for each test, so they start empty every time.
        /// </summary>
        private readonly List<int> progress = new List<int>();
        private TpFault failed;
        private bool succeeded;

        public SyncServiceTests()
        {
            db.CreateUser("anna", UserRights.Full);
            db.CreateUser("bob", UserRights.Edit);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        void ITpSyncAsyncServiceCallback.SyncFailed(TpFault fault)
        {
            failed = fault;
        }

        void ITpSyncAsyncServiceCallback.SyncSucceeded()
        {
            succeeded = true;
        }

        void ITpSyncAsyncServiceCallback.SyncProgress(int percent)
        {
            progress.Add(percent);
        }

        /// <summary>
        /// Overriding Callback is the only change: it sends the service's reports to the given
        /// object instead of to whatever the base class returns.
        /// </summary>
        private class CallingBack : TpSyncAsyncServiceImpl
        {
            private readonly ITpSyncAsyncServiceCallback callback;

            public CallingBack(ITpSyncAsyncServiceCallback callback)
            {
                this.callback = callback;
            }

            protected override ITpSyncAsyncServiceCallback Callback
            {
                get { return callback; }
            }
        }

        /// <summary>
        /// New Ids on every call, so each test and each apply gets a distinct project and task.
        /// </summary>
        private static ProjectDto Gamma()
        {
            return new ProjectDto
            {
                Id = Guid.NewGuid(), ProjectName = "Gamma", ProjectLifeCycle = ProjectLifeCycle.Active,
                TaskList = new List<TaskDto> { new TaskDto { Id = Guid.NewGuid(), TaskNameId = "Build" } }
            };
        }

        [Fact]
        public void PulledEntriesAreAppliedWithTheirProjectsAndGoUpAgainSinceTheLastSync()
        {
            var gamma = Gamma();
            var entry = new TimeEntrySaveDto
            {
                Id = Guid.NewGuid(), LogonTime = new DateTime(2024, 3, 4, 9, 0, 0), LogoffTime = new DateTime(2024, 3, 4, 12, 0, 0),
                ProjectId = gamma.Id, TaskId = gamma.TaskList[0].Id, Description = "from the cloud"
            };
            // The entry refers to Gamma and its task by Id, and the project is passed in the same
            // call so the entry has a project to attach to.
            new CallingBack(this).ApplyTimeEntries(ServicesDatabase.LogOn("anna"), new List<TimeEntrySaveDto> { entry }, new List<ProjectDto> { gamma }, new List<TaskDto>());
            Assert.Null(failed);
            Assert.True(succeeded);
            // Progress is reported in percent, and the last report must be 100.
            Assert.Equal(100, progress.Last());

            TpFault fault;
            List<TimeEntryDto> entries;
            List<ProjectDto> projects;
            List<TaskDto> commonTasks;
            var sync = new TpSyncServiceImpl();
            // The search date lies before the entry's day, so the applied entry counts as changed
            // since then. It goes up again together with its project and that project's tasks.
            Assert.Null(sync.SearchTimeEntriesForSynchronisation(out entries, out projects, out commonTasks, ServicesDatabase.LogOn("anna"), new DateTime(2024, 3, 1)));
            Assert.Equal("from the cloud", Assert.Single(entries).Description);
            Assert.Equal("Build", Assert.Single(projects).TaskList.Single().TaskNameId);
            Assert.Contains(sync.SearchProjectsForSynchronisation(out fault, ServicesDatabase.LogOn("anna")), p => p.ProjectName == "Gamma");

            // The stored date is then read back from the profile.
            Assert.Null(sync.UpdateLastSyncDate(new DateTime(2024, 3, 5), ServicesDatabase.LogOn("anna")));
            var profile = sync.GetUseableSyncUserProfiles(out fault, ServicesDatabase.LogOn("anna")).Single();
            Assert.Equal(new DateTime(2024, 3, 5), profile.LastSyncTime);
        }

        [Fact]
        public void ADownloadedTaskKeepsItsNameAndIsFoundByItOnTheNextDownload()
        {
            var gamma = Gamma();
            // Only TaskDescription is set, so the task has no name of its own when it is applied.
            gamma.TaskList = new List<TaskDto> { new TaskDto { Id = Guid.NewGuid(), TaskDescription = "Build" } };
            new CallingBack(this).ApplyProjects(ServicesDatabase.LogOn("anna"), new List<ProjectDto> { gamma }, new List<TaskDto>());
            // The same project is downloaded again with a new task Id but the same description.
            gamma.TaskList = new List<TaskDto> { new TaskDto { Id = Guid.NewGuid(), TaskDescription = "Build" } };
            new CallingBack(this).ApplyProjects(ServicesDatabase.LogOn("anna"), new List<ProjectDto> { gamma }, new List<TaskDto>());
            Assert.Null(failed);

            TpFault fault;
            // Single() fails if the second download added a task instead of matching the first one
            // by its description. The task that is found carries the description as its name.
            var task = new TpSyncServiceImpl().SearchProjectsForSynchronisation(out fault, ServicesDatabase.LogOn("anna")).Single(p => p.ProjectName == "Gamma").TaskList.Single();
            Assert.Equal("Build", task.TaskNameId);
        }

        [Fact]
        public void ANewProjectNeedsTheRightToManageProjects()
        {
            // The edit-rights user tries to create a project that does not exist yet.
            new CallingBack(this).ApplyProjects(ServicesDatabase.LogOn("bob"), new List<ProjectDto> { Gamma() }, new List<TaskDto>());

            // The refusal arrives through SyncFailed rather than as an exception, and
            // SyncSucceeded is never called.
            Assert.False(succeeded);
            Assert.Equal(typeof(NotAllowedToModifyProjectsException).FullName, failed.FaultType);
        }
    }
}
