/*
 * Serializable link between a project and a user; nullable price, time, customer and permission
 * values let each stay unset rather than zero or false.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Projects
{
	#region UserRelation Stub

	[Serializable]
	public class ProjectUserRelationStub : EntityStub, IProjectUserRelation
	{
		public Guid ProjectId { get; set; }
		public Guid UserId { get; set; }

		public bool? IsAllowedToUseProject { get; set; }

		public double? PricePerHour { get; set; }
		public double? MaxWorkingTime { get; set; }
		public Guid? CustomerId { get; set; }
		public double? ChargingJourneyTime { get; set; }
	}

	#endregion
}
