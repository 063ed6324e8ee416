using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Interfaces.SyncService;
using TellaLin.Interfaces.SyncService.Exceptions;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// Takes the projects, common tasks and time entries of the cloud synchronisation into the
    /// database, for a target user.
    /// </summary>
    public class SyncService : CoreServiceBase, IProjectSyncService, ITimeEntrySyncService
    {
        private readonly TimeEntryService timeEntryService = new TimeEntryService();

        /// <summary>
        /// Finds each common task by id, else by name (ignoring case), and each project by id, else by
        /// name, with its tasks alike among its own and the common tasks. What is not found is created
        /// (projects for the target user), which needs the right to manage common tasks or projects;
        /// stored projects and tasks are not changed. The lookups give the stored id of each id
        /// handed in; the progress counts the tasks and projects done of all.
        /// </summary>
        public List<IProject> ApplyProjects(ITellaLinConnection connection, Guid targetUserId, IEnumerable<IProject> projects, IEnumerable<ITask> newCommonTasks, out Dictionary<Guid, Guid> projectIdLookup, out Dictionary<Guid, Guid> taskIdLookup, Action<int, int> showProgressAction)
        {
            var projectService = Factory.ProjectService;
            var commonTasks = newCommonTasks.ToList();
            var projectList = projects.ToList();
            var total = commonTasks.Count + projectList.Count;
            var done = 0;
            projectIdLookup = new Dictionary<Guid, Guid>();
            taskIdLookup = new Dictionary<Guid, Guid>();

            var storedCommonTasks = projectService.GetCommonTasks(connection);
            var missingCommonTasks = commonTasks.Where(t => FindTask(storedCommonTasks, t) == null).ToList();
            if (missingCommonTasks.Count > 0)
            {
                Demand(CorePermissions.CAN_MANAGE_COMMONTASKS, new NotAllowedToModifyCommonTasksException());
                projectService.SaveCommonTasks(connection, missingCommonTasks);
                storedCommonTasks.AddRange(missingCommonTasks);
            }

            foreach (var task in commonTasks)
            {
                taskIdLookup[task.Id] = FindTask(storedCommonTasks, task).Id;
                showProgressAction(++done, total);
            }

            var result = new List<IProject>();
            var storedProjects = projectService.SearchProjects(connection, new ProjectSearchStub());
            foreach (var project in projectList)
            {
                var stored = storedProjects.FirstOrDefault(p => p.Id == project.Id)
                             ?? storedProjects.FirstOrDefault(p => string.Equals(p.ProjectName, project.ProjectName, StringComparison.InvariantCultureIgnoreCase));
                var tasks = project.TaskList ?? new List<ITask>();
                var known = (stored == null ? new List<ITask>() : stored.TaskList).Concat((stored ?? project).DontInheritCommonTasks ? new List<ITask>() : storedCommonTasks).ToList();
                var missingTasks = tasks.Where(t => FindTask(known, t) == null).ToList();
                if (stored == null || missingTasks.Count > 0)
                {
                    Demand(CorePermissions.CAN_MANAGE_PROJECTS, new NotAllowedToModifyProjectsException());
                    if (stored == null)
                    {
                        project.TaskList = missingTasks;
                        stored = projectService.SaveProject(connection, project, targetUserId);
                    }
                    else
                    {
                        stored.TaskList.AddRange(missingTasks);
                        stored = projectService.SaveProject(connection, stored);
                    }

                    known.AddRange(stored.TaskList);
                }

                projectIdLookup[project.Id] = stored.Id;
                foreach (var task in tasks)
                {
                    taskIdLookup[task.Id] = FindTask(known, task).Id;
                }

                result.Add(stored);
                showProgressAction(++done, total);
            }

            return result;
        }

        /// <summary>
        /// Applies the projects and common tasks of the entries first (see ApplyProjects), then stores
        /// the entries for the target user on the stored projects and tasks. An entry assigned to a
        /// user (with a logon name) is refused, as is one whose project or task is neither handed in
        /// nor stored.
        /// </summary>
        public void ApplyTimeEntries(ITellaLinConnection connection, Guid targetUserId, IEnumerable<ITimeEntry> timeEntries, IEnumerable<IProject> projects, IEnumerable<ITask> commonTasks, Action<int, int> showProgressAction)
        {
            var entries = timeEntries.ToList();
            if (entries.Any(e => !string.IsNullOrEmpty(e.LogonName)))
            {
                throw new OnlyNonUserAssignedTimeEntriesAreValidException();
            }

            Dictionary<Guid, Guid> projectIdLookup;
            Dictionary<Guid, Guid> taskIdLookup;
            var projectList = projects.ToList();
            var taskList = commonTasks.ToList();
            var total = projectList.Count + taskList.Count + 1;
            ApplyProjects(connection, targetUserId, projectList, taskList, out projectIdLookup, out taskIdLookup, (done, all) => showProgressAction(done, total));

            var storedProjects = Factory.ProjectService.SearchProjects(connection, new ProjectSearchStub());
            var storedTaskIds = storedProjects.SelectMany(p => p.TaskList).Concat(Factory.ProjectService.GetCommonTasks(connection)).Select(t => t.Id).ToList();
            foreach (var entry in entries)
            {
                Guid projectId;
                Guid taskId;
                if (!projectIdLookup.TryGetValue(entry.ProjectId, out projectId))
                {
                    projectId = storedProjects.Any(p => p.Id == entry.ProjectId) ? entry.ProjectId : Guid.Empty;
                }

                if (!taskIdLookup.TryGetValue(entry.TaskId, out taskId))
                {
                    taskId = entry.TaskId == Guid.Empty || storedTaskIds.Contains(entry.TaskId) ? entry.TaskId : Guid.Empty;
                }

                if (projectId == Guid.Empty || (taskId == Guid.Empty && entry.TaskId != Guid.Empty))
                {
                    throw new MissingProjectOrTaskDefinitionException();
                }

                entry.ProjectId = projectId;
                entry.TaskId = taskId;
            }

            timeEntryService.Store(connection, targetUserId, entries, true);
            showProgressAction(total, total);
        }

        private static ITask FindTask(IEnumerable<ITask> tasks, ITask task)
        {
            var list = tasks.ToList();
            return list.FirstOrDefault(t => t.Id == task.Id)
                   ?? list.FirstOrDefault(t => string.Equals(t.TaskName, task.TaskName, StringComparison.InvariantCultureIgnoreCase));
        }

        private static void Demand(string function, Exception refusal)
        {
            if (!Thread.CurrentPrincipal.IsInRole(function))
            {
                throw refusal;
            }
        }
    }
}
