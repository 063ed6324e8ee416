/*
 * Holiday rule entity: name, optional valid year range, half-day flag, a year check, the date for
 * a given year, and a copy method.
 */
using System;
using TellaLin.Dao.Core;

namespace PrilaVia.Model.PublicHolidays
{
	public interface IOfficialHoliday : IEntity
	{
		#region properties

		string Name { get; set; }

		int? ValidSinceYear { get; set; }
		int? ValidUntilYear { get; set; }
		bool IsValidFor(int year);
		bool IsHalfDay { get; set; }

		string ValidationInformation { get; }

		#endregion

		#region common

		DateTime GetDate(int year);

		IOfficialHoliday Copy();
		#endregion
	}
}
