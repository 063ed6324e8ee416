namespace TellaLin.Interfaces.SyncService
{
	using System;
	using System.Collections.Generic;

	using TellaLin.Dao;
	using TellaLin.Dao.Projects;
	using TellaLin.Dao.TimeEntries;

	/// <summary>
	/// The time entry sync service interface.
	/// </summary>
	public interface ITimeEntrySyncService
	{
		/// <summary>
		/// The apply time entries.
		/// </summary>
		/// <param name="connection">
		/// The connection.
		/// </param>
		/// <param name="targetUserId">
		/// The target user id.
		/// </param>
		/// <param name="timeEntries">
		/// The time entries.
		/// </param>
		/// <param name="projects">
		/// The projects.
		/// </param>
		/// <param name="commonTasks">
		/// The common tasks.
		/// </param>
		/// <param name="showProgressAction">
		/// The show progress action.
		/// </param>
		void ApplyTimeEntries(ITellaLinConnection connection, Guid targetUserId, IEnumerable<ITimeEntry> timeEntries, IEnumerable<IProject> projects, IEnumerable<ITask> commonTasks, Action<int, int> showProgressAction);
	}
}
