/*
 * Serializable value pairing a country Id with a district Id.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{
	[Serializable]
	public struct CountryInfo
	{
		#region fields

		public Guid CountryId;
		public Guid DistrictId;
		
		#endregion
	}
}
