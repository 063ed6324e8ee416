using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Enums.Projects;
using TellaLin.Interfaces.ProjectService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// Projects and their tasks; the project named <see cref="ProjectDefaults.DEFAULT_PROJECT"/> is the
    /// default project.
    /// </summary>
    public class ProjectService : CoreServiceBase, IProjectService
    {
        /// <summary>
        /// Gives the first project with the default name that is not deleted, or Guid.Empty if
        /// there is none.
        /// </summary>
        public Guid GetDefaultProjectId(ITellaLinConnection connection)
        {
            using (var mapper = CreateMapper(connection))
            {
                var project = mapper.Query<Project>().FirstOrDefault(p => p.ProjectName == ProjectDefaults.DEFAULT_PROJECT && p.ProjectLifeCycle != ProjectLifeCycle.Deleted);
                return project == null ? Guid.Empty : project.Id;
            }
        }

        public IProject LoadProject(ITellaLinConnection connection, Guid projectId, bool includeDeletedTasks = false)
        {
            using (var mapper = CreateMapper(connection))
            {
                var project = mapper.Query<Project>().FirstOrDefault(p => p.Id == projectId);
                // An unknown id gives null; deleted tasks are left out unless includeDeletedTasks
                // is set.
                return project == null ? null : ToProject(mapper, project, includeDeletedTasks);
            }
        }

        public List<IProject> SearchProjects(ITellaLinConnection connection, IProjectSearch projectSearch)
        {
            using (var mapper = CreateMapper(connection))
            {
                // Every project is loaded and then filtered in memory.
                IEnumerable<Project> projects = mapper.Query<Project>().ToList();
                // An empty name returns every project, deleted ones included.
                if (!string.IsNullOrEmpty(projectSearch.ProjectName))
                {
                    // An exact name match that ignores case; only the search text is trimmed, not
                    // the stored name.
                    projects = projects.Where(p => string.Equals(p.ProjectName, projectSearch.ProjectName.Trim(), StringComparison.InvariantCultureIgnoreCase));
                }

                // Each project gets its tasks that are not deleted, with one query per project.
                return projects.Select(p => ToProject(mapper, p, false)).OrderBy(p => p.ProjectName).ToList();
            }
        }

        /// <summary>
        /// The task of the project, or the common task the project inherits, whose name or description
        /// is the given text (ignoring case); deleted tasks are not found.
        /// </summary>
        public ITask LoadTaskByName(ITellaLinConnection connection, Guid projectId, string taskDescription)
        {
            using (var mapper = CreateMapper(connection))
            {
                var project = mapper.Query<Project>().FirstOrDefault(p => p.Id == projectId);
                // A project that is not found still inherits the common tasks.
                var inheritsCommonTasks = project == null || !project.DontInheritCommonTasks;
                // Common tasks have Guid.Empty as ProjectId. Ordering puts false before true, so
                // the project's own task wins over a common task with the same name.
                var task = mapper.Query<ProjectTask>()
                    .Where(t => !t.IsDeleted && (t.ProjectId == projectId || (inheritsCommonTasks && t.ProjectId == Guid.Empty)))
                    .OrderBy(t => t.ProjectId == Guid.Empty)
                    .FirstOrDefault(t => string.Equals(t.TaskName, taskDescription, StringComparison.InvariantCultureIgnoreCase)
                                         || string.Equals(t.Description, taskDescription, StringComparison.InvariantCultureIgnoreCase));
                return task == null ? null : CopyColumns(task, new TaskStub());
            }
        }

        public ITask LoadTask(ITellaLinConnection connection, Guid taskId)
        {
            throw new NotImplementedException();
        }

        public string GetProjectName(ITellaLinConnection connection, Guid projectId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stores the project and its task list; a project needs a name.
        /// </summary>
        public IProject SaveProject(ITellaLinConnection connection, IProject project, Guid? targetUser = null)
        {
            // Checked before the transaction opens, so a project without a name writes nothing.
            if (string.IsNullOrEmpty(project.ProjectName))
            {
                throw new ProjectNameIsRequiredException();
            }

            using (var ta = new Transaction(this, connection))
            {
                // FlatLoad gives null for an unknown id, and the project is then saved as new.
                var entity = ta.Mapper.FlatLoad(typeof(Project), project.Id) as Project;
                var isNew = entity == null;
                entity = Audit(CopyColumns(project, entity ?? new Project()), isNew, connection);
                // Without a target user, the owner stays as it was copied from the given project.
                entity.ProjectOwnerId = targetUser ?? entity.ProjectOwnerId;
                ta.Mapper.FlatSave(entity);
                // A null task list saves no tasks. Tasks missing from the list are left as stored,
                // not deleted.
                SaveTasks(ta.Mapper, project.TaskList ?? new List<ITask>(), entity.Id);
                ta.Commit();
            }

            // Reloaded after the commit, so the result shows the stored state, without deleted
            // tasks.
            return LoadProject(connection, project.Id);
        }

        public IProject CreateProject(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        private static IProject ToProject(ObjectMapper mapper, Project entity, bool includeDeletedTasks)
        {
            IProject project = CopyColumns(entity, new ProjectStub());
            // Deleted tasks are included only when includeDeletedTasks is set.
            project.TaskList = mapper.Query<ProjectTask>().Where(t => t.ProjectId == entity.Id && (includeDeletedTasks || !t.IsDeleted))
                .Select(t => (ITask)CopyColumns(t, new TaskStub())).ToList();
            return project;
        }

        /// <summary>
        /// The projects in the search's life cycles (none given: all but the deleted) whose name or
        /// description contains its generic search text (ignoring case), with their tasks if asked
        /// for. Every user may book on every project: the database knows no project members.
        /// </summary>
        public List<IProject> SearchAuthorizedProjects(ITellaLinConnection connection, IProjectSearch searchCriteria, Guid authorizedUserId)
        {
            // Life cycles are flags: Undefined means every flag but Deleted, and a project matches
            // if it shares any flag with the search.
            var lifeCycles = searchCriteria.ProjectLifeCycle == ProjectLifeCycle.Undefined ? ProjectLifeCycle.All & ~ProjectLifeCycle.Deleted : searchCriteria.ProjectLifeCycle;
            // An empty or blank text matches every project, because every string contains the
            // empty string.
            var text = (searchCriteria.GenericSearch ?? string.Empty).Trim();
            using (var mapper = CreateMapper(connection))
            {
                // Loaded whole and filtered in memory; authorizedUserId is not used in the filter.
                return mapper.Query<Project>().ToList()
                    .Where(p => (p.ProjectLifeCycle & lifeCycles) != 0
                                && ((p.ProjectName ?? string.Empty).IndexOf(text, StringComparison.InvariantCultureIgnoreCase) >= 0
                                    || (p.ProjectDescription ?? string.Empty).IndexOf(text, StringComparison.InvariantCultureIgnoreCase) >= 0))
                    .Select(p => searchCriteria.EnrichWithTasks ? ToProject(mapper, p, false) : CopyColumns(p, new ProjectStub()))
                    .OrderBy(p => p.ProjectName).ToList();
            }
        }

        public List<ILastUsedProject> SearchProjectsLastUsedByUser(ITellaLinConnection connection, Guid userId, int backDateDays)
        {
            throw new NotImplementedException();
        }

        public ILastUsedProject GetLastProjectUsedByUser(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public void DeleteProject(ITellaLinConnection connection, Guid projectId)
        {
            throw new NotImplementedException();
        }

        public List<IProjectUser> GetProjectUsers(ITellaLinConnection connection, IEnumerable<Guid> projectIds)
        {
            throw new NotImplementedException();
        }

        public List<IProjectTime> GetProjectTimes(ITellaLinConnection connection, IEnumerable<Guid> projectIds, IEnumerable<Guid> userIds, DateTime? startDate, DateTime? endDate)
        {
            throw new NotImplementedException();
        }

        public List<IProjectTime> GetProjectTimes(ITellaLinConnection connection, IEnumerable<Guid> projectIds, IEnumerable<Guid> userIds, DateTime? cutoffDate)
        {
            throw new NotImplementedException();
        }

        public List<IProjectTimeOverview> GetProjecTimeOverview(ITellaLinConnection connection, IEnumerable<Guid> projectIds, DateTime? cutoffDate)
        {
            throw new NotImplementedException();
        }

        public IProject CopyProject(ITellaLinConnection connection, Guid projectId, string newProjectId, string newProjectDescription)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The tasks that belong to no project and are not deleted, which the projects inherit.
        /// </summary>
        public List<ITask> GetCommonTasks(ITellaLinConnection connection)
        {
            using (var mapper = CreateMapper(connection))
            {
                // Ordered in the query; the copy to TaskStub happens after ToList.
                return mapper.Query<ProjectTask>().Where(t => t.ProjectId == Guid.Empty && !t.IsDeleted).OrderBy(t => t.TaskName).ToList()
                    .Select(t => (ITask)CopyColumns(t, new TaskStub())).ToList();
            }
        }

        /// <summary>
        /// Stores the tasks as common tasks, belonging to no project.
        /// </summary>
        public void SaveCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> taskList)
        {
            using (var ta = new Transaction(this, connection))
            {
                // Guid.Empty makes the tasks common. Existing tasks are updated and the others
                // saved as new; none are deleted.
                SaveTasks(ta.Mapper, taskList, Guid.Empty);
                ta.Commit();
            }
        }

        /// <summary>
        /// Stores the tasks as tasks of the project (Guid.Empty: common tasks), new or changed.
        /// </summary>
        private static void SaveTasks(ObjectMapper mapper, IEnumerable<ITask> tasks, Guid projectId)
        {
            foreach (var task in tasks)
            {
                var entity = CopyColumns(task, new ProjectTask());
                // Whether a task is saved as new depends on whether a row with its id is stored,
                // with one lookup per task.
                entity.IsNew = mapper.FlatLoad(typeof(ProjectTask), task.Id) == null;
                // The given projectId overrides the task's own, so saving here can move a task to
                // another project or make it common.
                entity.ProjectId = projectId;
                mapper.FlatSave(entity);
            }
        }

        public List<ITask> GetAllCommonTasks(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public List<ITask> GetAllProjectTasks(ITellaLinConnection connection, Guid projectId)
        {
            throw new NotImplementedException();
        }

        public bool ActiveProjectsAvailable(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public void SetProjectLifeCycle(ITellaLinConnection connection, IEnumerable<Guid> projectIds, ProjectLifeCycle projectLifeCycle)
        {
            throw new NotImplementedException();
        }

        public IProjectUserRelation GetCombinedUserRelation(ITellaLinConnection connection, Guid projectId, Guid userId)
        {
            throw new NotImplementedException();
        }

        public List<ITask> ImportCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> tasks)
        {
            throw new NotImplementedException();
        }

        public void ImportProjects(ITellaLinConnection connection, ImportProjectPart importProjectPart, IEnumerable<IProject> projects)
        {
            throw new NotImplementedException();
        }
    }
}
