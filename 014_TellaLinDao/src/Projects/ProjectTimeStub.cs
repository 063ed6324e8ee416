/*
 * Project time records: an entry with optional date, user, project and hour figures, and a
 * per-project overview that adds shared and private pools.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Projects
{

	#region Project Time Search Stub

	public class ProjectTimeStub : EntityStub, IProjectTime
	{
		public DateTime? Date { get; set; }
		public Guid UserId { get; set; }
		public Guid ProjectId { get; set; }
		public double ScheduledWork { get; set; }
		public double HoursWorked { get; set; }
		public double AvailableWork { get; set; }
		public string PoolType { get; set; }
	}

	#endregion

	#region Project Time Overview Stub

	/// <summary>
	/// Has no base class and declares no Id, unlike the entry stub above.
	/// </summary>
	public class ProjectTimeOverviewStub : IProjectTimeOverview
	{
		public Guid ProjectId { get; set; }
		public double SharedPool { get; set; }
		public double PrivatePool { get; set; }
		public double ScheduledWork { get; set; }
		public double HoursWorked { get; set; }
		public double AvailableWork { get; set; }
	}

	#endregion
}
