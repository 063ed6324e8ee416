/*
 * Serializable license entity storing key, holder, code, key counts, expiry and version in backing
 * fields, with one derived count and a static key-to-label mapper.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Licensing
{
	#region License Stub

	[Serializable]
	public class ApplicationLicenseStub : EntityStub, IApplicationLicense
	{
		private string appKey;

		public string AppKey
		{
			get { return appKey; }
			set { appKey = value; }
		}

		private string licensedFor;

		public string LicensedFor
		{
			get { return licensedFor; }
			set { licensedFor = value; }
		}

		private string licenseCode;

		public string LicenseCode
		{
			get { return licenseCode; }
			set { licenseCode = value; }
		}

		private int countKeys;

		public int CountKeys
		{
			get { return countKeys; }
			set { countKeys = value; }
		}

		private int usedKeys;

		public int UsedKeys
		{
			get { return usedKeys; }
			set { usedKeys = value; }
		}

		/// <summary>
		/// Computed on each read, never stored: 10 keys with 7 used gives 3, and more used than
		/// counted gives a negative result.
		/// </summary>
		public int FreeKeys
		{
			get { return CountKeys - UsedKeys; }
		}

		private DateTime validUntil;

		public DateTime ValidUntil
		{
			get { return validUntil; }
			set { validUntil = value; }
		}

		private string validForVersion;

		public string ValidForVersion
		{
			get { return validForVersion; }
			set { validForVersion = value; }
		}

        /// <summary>
        /// Maps the two known keys to labels and returns any other key unchanged, null included.
        /// </summary>
        public static string ApplicationKeyToString(string applicationKey)
		{
			switch (applicationKey)
            {
				case "Tp": return "PRO";
				case "One": return "ONE";
                default:
					return applicationKey;
            }
			
		}

       
	}

	#endregion
}
