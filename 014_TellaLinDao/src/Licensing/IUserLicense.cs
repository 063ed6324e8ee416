/*
 * Links a user to an application license by key and Id.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Licensing
{
	public interface IUserLicense : IEntity
	{
		Guid UserId { get; set; }
		string AppKey { get; set; }
		Guid ApplicationLicenseId { get; set; }
	}
}
