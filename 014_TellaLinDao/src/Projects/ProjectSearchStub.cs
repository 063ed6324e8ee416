/*
 * Serializable paged project search criteria with name and free-text terms, user, Id list, parent
 * and enrichment switches.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{

	[Serializable]
	public class ProjectSearchStub : Core.PagingContextStub, IProjectSearch
	{

		#region Constructor

		/// <summary>
		/// A new instance always starts with ProjectLifeCycle set to All.
		/// </summary>
		public ProjectSearchStub()
		{
			ProjectLifeCycle = ProjectLifeCycle.All;
		}

		#endregion

		public string ProjectName { get; set; }
		public string GenericSearch { get; set; }

		public Guid UserId { get; set; }

		public bool InTimeFrame { get; set; }
		public bool EnrichWithTasks { get; set; }
		public bool EnrichWithUserRelations { get; set; }

		public List<Guid> ProjectIds { get; set; }
		public ProjectLifeCycle ProjectLifeCycle { get; set; }
		public Guid? ParentProjectId { get; set; }

		public bool EnrichWithUserDefinedCustomer { get; set; }
	}

}
