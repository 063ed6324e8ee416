/*
 * Serializable user-license entity holding user Id, app key and license Id in backing fields.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Licensing
{
	#region User License Stub

	[Serializable]
	public class UserLicenseStub : EntityStub, IUserLicense
	{
		/// <summary>
		/// Explicitly set to Guid.Empty, the same as the field default.
		/// </summary>
		private Guid userId = Guid.Empty;

		public Guid UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		private string appKey;

		public string AppKey
		{
			get { return appKey; }
			set { appKey = value; }
		}

		private Guid applicationLicenseId;

		public Guid ApplicationLicenseId
		{
			get { return applicationLicenseId; }
			set { applicationLicenseId = value; }
		}
	}

	#endregion
}
