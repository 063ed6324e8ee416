/*
 * Holiday search criteria: a date range plus country and district Ids.
 */
using System;
using TellaLin.Dao.Core;

namespace PrilaVia.Model.PublicHolidays
{
	public interface IHolidaySearch : ISearchCriteria
	{
		#region properties

		DateTime EndRange { get; set; }
		DateTime StartRange { get; set; }
		Guid CountryId { get; set; }
		Guid DistrictId { get; set; }
		
		#endregion
	}
}
