/*
 * License entity contract covering holder, code, key counts, expiry and version; FreeKeys has only
 * a getter.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Licensing
{
	public interface IApplicationLicense : IEntity
	{
		string AppKey { get; set; }
		string LicensedFor { get; set; }
		string LicenseCode { get; set; }
		int CountKeys { get; set; }
		int UsedKeys { get; set; }
		int FreeKeys { get; }
		DateTime ValidUntil { get; set; }
		string ValidForVersion { get; set; }
	}
}
