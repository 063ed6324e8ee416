/*
 * A country is a district that also has its own districts and a culture.
 */
using System.Collections.Generic;
using TellaLin.Dao.Core;

namespace PrilaVia.Model.PublicHolidays
{
	public interface ICountry : IDistrict
	{
		#region properties

		List<IDistrict> Districts { get; set; }
		string Culture { get; set; }
		#endregion
	}
}
