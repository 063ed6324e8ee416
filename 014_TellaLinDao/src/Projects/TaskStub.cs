/*
 * Serializable task entity belonging to a project; names are normalized on set and the cost factor
 * starts at 1.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Projects
{
	#region Task Stub

	[Serializable]
	public class TaskStub : EntityStub, ITask
	{
		/// <summary>
		/// Without this, CostFactor would start at 0.
		/// </summary>
		public TaskStub()
		{
			CostFactor = 1;
		}

		private string description;
		private string taskName;

		/// <summary>
		/// Null or empty becomes string.Empty and other text is trimmed; Description below does the
		/// same.
		/// </summary>
		public string TaskName
		{
			get { return taskName; }
			set { taskName = string.IsNullOrEmpty(value) ? string.Empty : value.Trim(); }
		}

		public string Description
		{
			get { return description; }
			set { description = string.IsNullOrEmpty(value) ? string.Empty : value.Trim(); }
		}

		public string Project { get; set; }
		public Guid ProjectId { get; set; }

		public TimeEntryType Usage { get; set; }

		public double CostFactor { get; set; }

		public bool IsDeleted { get; set; }
	}

	#endregion
}
