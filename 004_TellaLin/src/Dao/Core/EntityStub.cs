using System;

namespace TellaLin.Dao.Core {
	/// <summary>
	/// This class represents the Entity.
	/// Every Descendant of this class has an id and can be saved.
	/// </summary>
    [Serializable]
	public class EntityStub : IEntity{
		/// <summary>
		/// Every new stub gets its own Id and is marked new until saved or reassigned.
		/// </summary>
		private Guid id = Guid.NewGuid();
		private bool isNew = true;
		public Guid Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}

		public bool IsNew {
			get {
				return isNew;
			}
			set {
				isNew = value;
			}
		}
	}
}
