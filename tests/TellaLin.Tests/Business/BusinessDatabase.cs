/*
 * Each instance makes its own core database and deletes its file on Dispose. It calls
 * Factory.Init, opens a TellaLinConnection on the file and builds the schema with
 * CoreDatabaseProvider. Tests then create users and projects through Factory's services on
 * Connection, and use what those services return.
 */
using System;
using System.IO;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// A new core database in a temporary file, created through the core module, with the business
    /// services bound.
    /// </summary>
    public sealed class BusinessDatabase : IDisposable
    {
        /// <summary>
        /// A new GUID in the name gives each instance its own file, so two tests never share stored
        /// data.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "business-" + Guid.NewGuid().ToString("N") + ".mdb");

        public BusinessDatabase()
        {
            Factory.Init();
            Connection = new TellaLinConnection(file);
            // The schema is created before any service uses Connection.
            new CoreDatabaseProvider().CreateDatabase(Connection);
        }

        public ITellaLinConnection Connection { get; private set; }

        /// <summary>
        /// A user with a working time model of eight hours from Monday to Friday.
        /// </summary>
        public IUser CreateUser(string logonName, UserRights rights)
        {
            var user = Factory.UserService.CreateUser(Connection, logonName, new string[0], rights);
            var model = new WorkModelStub();
            // Only Monday to Friday get 8 hours; Saturday and Sunday keep what WorkModelStub
            // starts with.
            foreach (var day in new[] { model.Monday, model.Tuesday, model.Wednesday, model.Thursday, model.Friday })
            {
                day.WorkTime = 8d;
            }

            user.DefaultWorkModel = model;
            // The user SaveUser returns is given back, not the local object, so callers get the
            // stored state.
            return Factory.UserService.SaveUser(Connection, user);
        }

        public IProject CreateProject(string projectName, params string[] taskNames)
        {
            var project = new ProjectStub { ProjectName = projectName, ProjectLifeCycle = ProjectLifeCycle.Active };
            // Each task name becomes a TaskStub in the project's task list before the one
            // SaveProject call, so the tasks are stored together with the project.
            foreach (var taskName in taskNames)
            {
                ((IProject)project).TaskList.Add(new TaskStub { TaskName = taskName });
            }

            // Callers read task Ids from the returned project, as ImportTests does with
            // alpha.TaskList.
            return Factory.ProjectService.SaveProject(Connection, project);
        }

        public void Dispose()
        {
            File.Delete(file);
        }
    }
}
