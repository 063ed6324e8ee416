/*
 * Serializable project entity with an audit base, plus an extension that builds its display name.
 * Tasks and user relations live in list fields that two views share: the IProject members expose
 * the lists directly, while the public members turn them into TaskStub and ProjectUserRelationStub
 * arrays through CloneCollection and rebuild the lists on set. Colors are stored as long ARGB
 * values with Color wrappers that XML and SOAP serialization skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using PrilaVia.Utils;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
	#region Project Stub

	[Serializable]
	public class ProjectStub : AuditEntityStub, IProject
	{
		#region Project Field Constants

		public const string DEFAULT_PROJECT = "NN";
		#endregion

		#region Project User Relation Constants

		private string projectName;

		/// <summary>
		/// Starts as an empty list, whereas userRelations starts null.
		/// </summary>
		private List<ITask> tasks = new List<ITask>();

		private List<IProjectUserRelation> userRelations;

		#endregion

		/// <summary>
		/// No separate key: ProjectId reads and writes the inherited Id.
		/// </summary>
		public Guid ProjectId
		{
			get { return Id; }
			set { Id = value; }
		}

		public Guid ParentProjectId { get; set; }
		public Guid ProjectOwnerId { get; set; }

		public string Currency { get; set; }
		public double PricePerHour { get; set; }
		public double Vat { get; set; }

		public long TextColor { get; set; }

		public long BackgroundColor { get; set; }

		public string ProjectName
		{
			get { return projectName; }
			// Null or empty becomes string.Empty and other names are trimmed, so "  Alpha " is
			// stored as "Alpha".
			set { projectName = string.IsNullOrEmpty(value) ? string.Empty : value.Trim(); }
		}

		public string ProjectDescription { get; set; }

		// HELPER
		public bool IsProjectTimeLimited
		{
			// True only when both dates differ from DateTime.MinValue; one unset date gives false.
			get { return !StartDate.Equals(DateTime.MinValue) && !EndDate.Equals(DateTime.MinValue); }
		}

		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }

		List<ITask> IProject.TaskList
		{
			get { return tasks; }
			set { tasks = value; }
		}

		public TaskStub[] TaskList
		{
			get { return tasks.CloneCollection<TaskStub, ITask>().ToArray(); }
			// A null array sets the field to null; otherwise the stubs are stored as ITask
			// entries.
			set { tasks = value != null ? value.Cast<ITask>().ToList() : null; }
		}

		/// <summary>
		/// This explicit member shares the userRelations field behind the public UserRelations
		/// array.
		/// </summary>
		List<IProjectUserRelation> IProject.UserRelations { get { return userRelations; } set { userRelations = value; } }

		public double? MaxWorkingTime { get; set; }
		public Guid CustomerId { get; set; }

		public double? ChargingJourneyTime { get; set; }

		public ProjectState ManualProjectState { get; set; }
		public string ProjectStateDescription { get; set; }

		public bool DontInheritCommonTasks { get; set; }
		public bool IsOrderBased { get; set; }

		public string Account { get; set; }
		public string CostCenter { get; set; }
		public OrderType OrderType { get; set; }
		public string ContractId { get; set; }
		public string PlaceOfServiceProvision { get; set; }

		public int RoundPrecisionInMinutes { get; set; }

		public Enums.Core.Rounding Rounding { get; set; }

		public double RedTrafficLight { get; set; }

		public ProjectLifeCycle ProjectLifeCycle { get; set; }

		public ProjectAvailability ProjectAvailability { get; set; }

		public double YellowTrafficLight { get; set; }

		public ProjectUserRelationStub[] UserRelations
		{
			get
			{
				// A null field is returned as null instead of being converted.
				return userRelations == null
					? null
					: userRelations.CloneCollection<ProjectUserRelationStub, IProjectUserRelation>().ToArray();
			}
			set { userRelations = value != null ? value.Cast<IProjectUserRelation>().ToList() : null; }
		}

		#region XmlExtension for colors

		[XmlIgnore]
		[SoapIgnore]
		public System.Drawing.Color TextColorObject
		{
			// The long is cast to int, so a stored ToArgb value such as -1 for opaque white
			// round-trips unchanged.
			get { return System.Drawing.Color.FromArgb((int) TextColor); }
			set { TextColor = value.ToArgb(); }
		}

		[XmlIgnore]
		[SoapIgnore]
		public System.Drawing.Color BackgroundColorObject
		{
			get { return System.Drawing.Color.FromArgb((int) BackgroundColor); }
			set { BackgroundColor = value.ToArgb(); }
		}

		#endregion
	}

	#endregion

	#region project project extension

	public static class ProjectExtension
	{
		/// <summary>
		/// Joins name and description with a comma, "Alpha" and "Phase 2" giving "Alpha, Phase 2";
		/// an empty or null description yields just the name.
		/// </summary>
		public static string GetProjectDisplayName(this IProject project)
		{
			return string.IsNullOrEmpty(project.ProjectDescription)
				? project.ProjectName
				: string.Format("{0}, {1}", project.ProjectName, project.ProjectDescription);
		}
	}

	#endregion
}
