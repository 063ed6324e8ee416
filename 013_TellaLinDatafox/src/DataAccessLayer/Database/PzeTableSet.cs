using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	/// <summary>
	/// Base for stored badge punches. The derived class supplies the table.
	/// </summary>
	public abstract class PzeTableSet : Entity, IPzeTableSet
	{
		#region Properties

		[PropertyName("USAGE")]
		public TimeEntryUsage Usage { get; set; }

		[PropertyName("TRANSPONDER_ID")]
		[Required]
		/// <summary>
		/// The token id.
		/// </summary>
		public string TransponderId { get; set; }

		[PropertyName("LOGGED_TIME")]
		[Required]
		/// <summary>
		/// The time where the <see cref="Transponder"/> was logged.
		/// </summary>
		public DateTime LoggedTime { get; set; }

		[Required]
		[PropertyName("USER_ID")]
		[ForeignKey(typeof(User), "Id")]
		/// <summary>
		/// The id of the <see cref="User"/> from whom's <see cref="Transponder"/>  a entry has been made.
		/// </summary>
		public virtual Guid UserId { get; set; }

		[PropertyName("USER_NAME")]
		[Required]
		/// <summary>
		/// Stores the name that was given by the user when saving the entry in the widget.
		/// </summary>
		public string SaveAsName { get; set; }

		[PropertyName("PROJECT_ID")]
		[ForeignKey("TP_PROJECTS", "Id")]
		/// <summary>
		/// The ID of the project of the time reservation.
		/// </summary>
		public Guid ProjectId { get; set; }

		[PropertyName("TASK_ID")]
		[ForeignKey("TP_TASKS", "Id")]
		/// <summary>
		/// The ID of the task of the time reservation.
		/// </summary>
		public Guid TaskId { get; set; }

		/// <summary>
		/// Names are limited to 255 characters in storage.
		/// </summary>
		[PropertyName("PROJECT")]
		[PropertyLength(255)]
		/// <summary>
		/// The name of the project of the time reservation.
		/// </summary>
		public string ProjectName { get; set; }

		[PropertyName("TASK")]
		[PropertyLength(255)]
		/// <summary>
		/// The name of the task of the time reservation.
		/// </summary>
		public string TaskName { get; set; }

		/// <summary>
		/// Not stored; the value only exists while the record is in memory.
		/// </summary>
		[Ignore]
		/// <summary>
		/// The state of a <see cref="PzeTableSet"/> represents the action on the <see cref="Device"/>.
		/// </summary>
		public int State { get; set; }

		/// <summary>
		/// Not stored either.
		/// </summary>
		[Ignore]
		/// <summary>
		/// The entrance reader of a <see cref="PzeTableSet"/> represents the entrance reader on the <see cref="Device"/>.
		/// </summary>
		public string EntranceReader { get; set; }

		/// <summary>
		/// The device serial is limited to 32 characters.
		/// </summary>
		[PropertyName("SERIAL")]
		[PropertyLength(32)]
		/// <summary>
		/// The serial of the <see cref="Device"/> that corresponds to a <see cref="PzeTableSet"/>.
		/// </summary>
		public String SerialNr { get; set; }

		#endregion
	}
}
