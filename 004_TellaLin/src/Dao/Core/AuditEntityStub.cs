using System;

namespace TellaLin.Dao.Core {
	/// <summary>
	/// This class represents an Entity with audit possibilities.
	/// You can specify the CreatedBy and CreationData and LastUpdate and LastUpdateBy properties
	/// </summary>
    [Serializable]
	public class AuditEntityStub : EntityStub, IAuditEntity  {

		/// <summary>
		/// All four audit fields start at default values: Guid.Empty and DateTime.MinValue. Callers
		/// must fill them in.
		/// </summary>
		private Guid createdBy;
		private DateTime created;
		private Guid lastUpdateBy;
		private DateTime lastUpdate;

		public Guid CreatedBy {
			get { return createdBy; }
			set { createdBy = value; }
		}

		public DateTime Created {
			get { return created; }
			set { created = value; }
		}

		public Guid LastUpdateBy {
			get { return lastUpdateBy; }
			set { lastUpdateBy = value; }
		}

		public DateTime LastUpdate {
			get { return lastUpdate; }
			set { lastUpdate = value; }
		}
	}
}
