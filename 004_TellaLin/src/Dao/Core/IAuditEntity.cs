using System;

namespace TellaLin.Dao.Core 
{
	/// <summary>
	/// Represents an Entity in the meaning of the TellaLin application suite.
	/// </summary>
	public interface IAuditEntity : IEntity {
		/// <summary>
		/// Gets or sets the created by.
		/// </summary>
		/// <value>The created by.</value>
		Guid CreatedBy { set; get; }

		/// <summary>
		/// Gets or sets the created.
		/// </summary>
		/// <value>The created.</value>
		DateTime Created { set; get; }

		/// <summary>
		/// Gets or sets the last update by.
		/// </summary>
		/// <value>The last update by.</value>
		Guid LastUpdateBy { set; get; }

		/// <summary>
		/// Gets or sets the last update.
		/// </summary>
		/// <value>The last update.</value>
		DateTime LastUpdate { set; get; }
	}
}
