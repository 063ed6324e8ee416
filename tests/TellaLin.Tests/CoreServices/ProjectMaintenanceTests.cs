/*
 * Checks that maintaining projects through the core services depends on user rights. Each test
 * gets a fresh licensed ServicesDatabase from the field initializer, creates its own user and
 * builds credentials with ServicesDatabase.LogOn. Service objects are made per call and share only
 * that database. A full-rights user saves a project with one task, reads it back and stores a
 * common task. An edit-rights user gets a fault for each write and finds nothing to load.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// What Watcher's edit projects stores: a project with its own task (ProjectServiceImpl) and a
    /// common task (CommonTaskServiceImpl), for users who may maintain them.
    /// </summary>
    public class ProjectMaintenanceTests : IDisposable
    {
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Each call makes fresh Guids for the project and its task, so the tests never share keys.
        /// </summary>
        private static ProjectDto NewProject()
        {
            return new ProjectDto
            {
                Id = Guid.NewGuid(), ProjectName = "Alpha", ProjectLifeCycle = ProjectLifeCycle.Active,
                TaskList = new List<TaskDto> { new TaskDto { Id = Guid.NewGuid(), TaskNameId = "Design", TaskDescription = "Design" } }
            };
        }

        [Fact]
        public void AProjectWithItsTaskAndACommonTaskAreSaved()
        {
            db.CreateUser("anna", UserRights.Full);
            var anna = ServicesDatabase.LogOn("anna");
            TpFault fault;
            var project = NewProject();

            // SaveProject reports failure only through the out fault, so the null check that
            // follows is what proves the write.
            new ProjectServiceImpl().SaveProject(out fault, anna, project);
            Assert.Null(fault);
            var loaded = new ProjectServiceImpl().LoadProject(out fault, anna, project.Id);
            Assert.Equal("Alpha", loaded.ProjectName);
            Assert.Equal("Design", Assert.Single(loaded.TaskList).TaskNameId);

            var meeting = new TaskDto { Id = Guid.NewGuid(), TaskNameId = "Meeting", TaskDescription = "Meeting" };
            Assert.Null(new CommonTaskServiceImpl().SaveCommonTasks(anna, new List<TaskDto> { meeting }));
            // A second service instance reads the active common tasks back, which shows the save
            // reached the database and not just the first instance.
            Assert.Contains(new CommonTaskServiceImpl().GetActiveCommonTasks(out fault, anna), task => task.Id == meeting.Id);
        }

        [Fact]
        public void AUserWhoMayOnlyRecordSavesNoProject()
        {
            // UserRights.Edit lets this user record time but not maintain projects, so both writes
            // below must come back with a fault.
            db.CreateUser("bob", UserRights.Edit);
            var bob = ServicesDatabase.LogOn("bob");
            TpFault fault;
            var project = NewProject();

            new ProjectServiceImpl().SaveProject(out fault, bob, project);
            Assert.NotNull(fault);
            Assert.NotNull(new CommonTaskServiceImpl().SaveCommonTasks(bob, project.TaskList));
            // Null here shows the refused save left nothing stored under the project's Id.
            Assert.Null(new ProjectServiceImpl().LoadProject(out fault, bob, project.Id));
        }
    }
}
