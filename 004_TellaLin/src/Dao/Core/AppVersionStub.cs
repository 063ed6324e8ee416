using System;

namespace TellaLin.Dao.Core {
    /// <summary>
    /// Version is kept as a string, so ordering compares text, not numbers. IsInconsistent is only
    /// a flag the caller sets.
    /// </summary>
    [Serializable]
    public class AppVersionStub : EntityStub, IAppVersion {
		/// <summary>
		/// Gets or sets the application key.
		/// </summary>
		/// <value>The app key.</value>
        public string AppKey { get; set; }

		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
        public string Version { get; set; }

		/// <summary>
		/// Gets or sets the install date.
		/// </summary>
		/// <value>The install date.</value>
        public DateTime InstallDate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is inconsistent.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is inconsistent; otherwise, <c>false</c>.
		/// </value>
        public bool IsInconsistent { get; set; }
    }

}
