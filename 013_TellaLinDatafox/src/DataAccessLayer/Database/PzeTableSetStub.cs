using System;
using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
	/// <summary>
	/// Plain in-memory IPzeTableSet holding the same values as PzeTableSet, but without its column
	/// mapping attributes. Its instances therefore carry no persistence rules such as required
	/// fields or lengths.
	/// </summary>
	public class PzeTableSetStub : EntityStub, IPzeTableSet
	{
		public TimeEntryUsage Usage { get; set; }
		public String TransponderId { get; set; }
		public DateTime LoggedTime { get; set; }
		public Guid UserId { get; set; }
		public String SaveAsName { get; set; }
		public Guid ProjectId { get; set; }
		public Guid TaskId { get; set; }
		public String ProjectName { get; set; }
		public String TaskName { get; set; }
		public int State { get; set; }
		public string EntranceReader { get; set; }
		public String SerialNr { get; set; }			
	}
}
