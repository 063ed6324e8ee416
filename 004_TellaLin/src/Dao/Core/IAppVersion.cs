using System;

namespace TellaLin.Dao.Core {
	/// <summary>
	/// Represents an entity for the database version.
	/// </summary>
    public interface IAppVersion : IEntity {
		/// <summary>
		/// Gets or sets the application key.
		/// </summary>
		/// <value>The app key.</value>
		string AppKey { get; set; }

		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
		string Version { get; set; }

		/// <summary>
		/// Gets or sets the install date.
		/// </summary>
		/// <value>The install date.</value>
		DateTime InstallDate { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether this instance is inconsistent.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is inconsistent; otherwise, <c>false</c>.
		/// </value>
        bool IsInconsistent { get; set; }
    }
}
