namespace TellaLin.Interfaces.SyncService
{
	using System;
	using System.Collections.Generic;

	using TellaLin.Dao;
	using TellaLin.Dao.Projects;

	/// <summary>
	/// The project sync service interface.
	/// </summary>
	public interface IProjectSyncService
	{
		/// <summary>
		/// The apply projects.
		/// </summary>
		/// <param name="connection">
		/// The connection.
		/// </param>
		/// <param name="targetUserId">
		/// The target user id.
		/// </param>
		/// <param name="projects">
		/// The projects.
		/// </param>
        /// <param name="newCommonTasks">
        /// New common tasks that must be created
        /// </param>
        /// <param name="projectIdLookup">
        /// The project id lookup.
        /// </param>
        /// <param name="taskIdLookup">
        /// The task id lookup.
        /// </param>
        /// <param name="showProgressAction">
        /// The show progress action.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        List<IProject> ApplyProjects(ITellaLinConnection connection, Guid targetUserId, IEnumerable<IProject> projects, IEnumerable<ITask> newCommonTasks, out Dictionary<Guid, Guid> projectIdLookup, out Dictionary<Guid, Guid> taskIdLookup, Action<int, int> showProgressAction);
	}
}
