namespace TellaLin.Interfaces.ProjectService
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Projects;
    using TellaLin.Enums.Projects;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i project service.
    /// </summary>
    public interface IProjectService : ITellaLinService
    {
        /// <summary>
        /// Creates a new project with minimal available information
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="IProject"/>.
        /// </returns>
        IProject CreateProject(ITellaLinConnection connection);

        /// <summary>
        /// The search authorized projects.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="searchCriteria">
        /// The search criteria.
        /// </param>
        /// <param name="authorizedUserId">
        /// The authorized user id.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProject> SearchAuthorizedProjects(ITellaLinConnection connection, IProjectSearch searchCriteria, Guid authorizedUserId);

        /// <summary>
        /// Searches projects by given criteria
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectSearch">
        /// The project Search.
        /// </param>
        /// <returns>
        /// List od Projects
        /// </returns>
        List<IProject> SearchProjects(ITellaLinConnection connection, IProjectSearch projectSearch);

        /// <summary>
        /// The search projects last used by user.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <param name="backDateDays">
        /// The back date days.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<ILastUsedProject> SearchProjectsLastUsedByUser(ITellaLinConnection connection, Guid userId, int backDateDays);

        /// <summary>
        /// Store a given project
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="project">
        /// The project.
        /// </param>
        /// <param name="targetUser">
        /// Optional new owner of project
        /// </param>
        /// <returns>
        /// The saved project
        /// </returns>
        IProject SaveProject(ITellaLinConnection connection, IProject project, Guid? targetUser = null);

        /// <summary>
        /// The load task by name.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project's Id.
        /// </param>
        /// <param name="taskDescription">
        /// The task descriptions.
        /// </param>
        /// <returns>
        /// The <see cref="ITask"/>.
        /// </returns>
        ITask LoadTaskByName(ITellaLinConnection connection, Guid projectId, string taskDescription);

        /// <summary>
        /// Loads the specified project details
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project's Id.
        /// </param>
        /// <param name="includeDeletedTasks">
        /// Include tasks that are marked as deleted in the result
        /// </param>
        /// <returns>
        /// Instance of <see cref="IProject"/>
        /// </returns>
        IProject LoadProject(ITellaLinConnection connection, Guid projectId, bool includeDeletedTasks = false);

        /// <summary>
        /// The get last project used by user.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <returns>
        /// The <see cref="ILastUsedProject"/>.
        /// </returns>
        ILastUsedProject GetLastProjectUsedByUser(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Delete the project
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project Id.
        /// </param>
        void DeleteProject(ITellaLinConnection connection, Guid projectId);

        /// <summary>
        /// Get the projects name
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project Id.
        /// </param>
        /// <returns>
        /// The project's name as string
        /// </returns>
        string GetProjectName(ITellaLinConnection connection, Guid projectId);

        /// <summary>
        /// Get all project users without project information (is more efficient)
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectIds">
        /// The project Ids.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProjectUser> GetProjectUsers(ITellaLinConnection connection, IEnumerable<Guid> projectIds);

        /// <summary>
        /// Loads all time entries for project as well as some statics for the time entry like working time
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectIds">
        /// The project Ids.
        /// </param>
        /// <param name="userIds">
        /// The user Ids
        /// </param>
        /// <param name="startDate">
        /// The start date of defined statistic time range
        /// </param>
        /// <param name="endDate">
        /// The end date of defined statistic time range
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProjectTime> GetProjectTimes(ITellaLinConnection connection, IEnumerable<Guid> projectIds, IEnumerable<Guid> userIds, DateTime? startDate, DateTime? endDate);

        /// <summary>
        /// The get project times.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectIds">
        /// The project ids.
        /// </param>
        /// <param name="userIds">
        /// The user ids.
        /// </param>
        /// <param name="cutoffDate">
        /// The cutoff date.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProjectTime> GetProjectTimes(ITellaLinConnection connection, IEnumerable<Guid> projectIds, IEnumerable<Guid> userIds, DateTime? cutoffDate);

        /// <summary>
        /// The get project time overview.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectIds">
        /// The project ids.
        /// </param>
        /// <param name="cutoffDate">
        /// The cutoff date.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProjectTimeOverview> GetProjecTimeOverview(ITellaLinConnection connection, IEnumerable<Guid> projectIds, DateTime? cutoffDate);

        /// <summary>
        /// Makes a deep copy of project including the project users, the tasks 
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project Id.
        /// </param>
        /// <param name="newProjectId">
        /// The new Project Id.
        /// </param>
        /// <param name="newProjectDescription">
        /// The new Project Description.
        /// </param>
        /// <returns>
        /// The <see cref="IProject"/>.
        /// </returns>
        IProject CopyProject(ITellaLinConnection connection, Guid projectId, string newProjectId, string newProjectDescription);

        /// <summary>
        /// Returns the unique id of the default project or <see cref="Guid.Empty"/> if config is empty or project does not exists.
        /// </summary>
        /// <param name="connection">
        /// technical connection to system
        /// </param>
        /// <returns>
        /// Default project Id or <see cref="Guid.Empty"/>
        /// </returns>
        Guid GetDefaultProjectId(ITellaLinConnection connection);

        /// <summary>
        /// Method to get common tasks
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<ITask> GetCommonTasks(ITellaLinConnection connection);

        /// <summary>
        /// Method to save common tasks
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="taskList">
        /// Collection of task, task without genericId must be created, others have to be updated or deleted.
        /// </param>
        void SaveCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> taskList);

        /// <summary>
        /// Loads all common tasks which will also load the deleted ones
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// List of all available Common Tasks
        /// </returns>
        List<ITask> GetAllCommonTasks(ITellaLinConnection connection);

        /// <summary>
        /// Loads all project tasks which will also load the deleted ones
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// Project Id for which the tasks should be returned
        /// </param>
        /// <returns>
        /// List of all available project tasks
        /// </returns>
        List<ITask> GetAllProjectTasks(ITellaLinConnection connection, Guid projectId);

        /// <summary>
        /// Returns true if there are any projects available which are not templates
        /// </summary>
        /// <param name="connection">
        /// The connection.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        bool ActiveProjectsAvailable(ITellaLinConnection connection);

        /// <summary>
        /// Loads a specific task
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="taskId">
        /// The unqiue task id
        /// </param>
        /// <returns>
        /// The task or <c>null</c>
        /// </returns>
        ITask LoadTask(ITellaLinConnection connection, Guid taskId);

        /// <summary>
        /// Allow to change the lifecycle of a project
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectIds">
        /// The project ids.
        /// </param>
        /// <param name="projectLifeCycle">
        /// The project Life Cycle.
        /// </param>
        void SetProjectLifeCycle(ITellaLinConnection connection, IEnumerable<Guid> projectIds, ProjectLifeCycle projectLifeCycle);

        /// <summary>
        /// The get combined user relation.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <param name="userId">
        /// The user id.
        /// </param>
        /// <returns>
        /// The <see cref="IProjectUserRelation"/>.
        /// </returns>
        IProjectUserRelation GetCombinedUserRelation(ITellaLinConnection connection, Guid projectId, Guid userId);

        /// <summary>
        /// Method to import common tasks
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="tasks">
        /// Collection of task, task without genericId must be created, others have to be updated.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<ITask> ImportCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> tasks);

        /// <summary>
        /// Method to import projects
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="importProjectPart">
        /// The description of what to import
        /// </param>
        /// <param name="projects">
        /// Collection of projects to import.
        /// </param>
        void ImportProjects(ITellaLinConnection connection, ImportProjectPart importProjectPart, IEnumerable<IProject> projects);
    }
}
