/*
 * Holiday rules for a district: a general holiday list, one property per named feast day, and
 * arrays of fixed, numbered-weekday and weekday-relative rules.
 */
using System.Collections.Generic;
using TellaLin.Dao.Core;

namespace PrilaVia.Model.PublicHolidays
{
	public interface IDistrict : IEntity
	{
		#region properties

		string Name { get; set; }
		List<IOfficialHoliday> OfficialHolidays { get; set; }

		IEasterDay EasterDay { get; set; }
		IEasterMonday EasterMonday { get; set; }
		IAscension Ascension { get; set; }
		IAshWednesday AshWednesday { get; set; }
		ICorpusChristi CorpusChristi { get; set; }
		IGoodFriday GoodFriday { get; set; }
		IPentecost Pentecost { get; set; }
		IShroveTuesday ShroveTuesday { get; set; }

		IFixHoliday[] FixHolidays { get; set; }
		INumberedWeekday[] NumberedWeekdays { get; set; }
		IWeekdayAfterDate[] WeekdayAfterDate { get; set; }
		/// <summary>
		/// Named WeekdayAfterEastern but typed as the weekday-after-holiday rule.
		/// </summary>
		IWeekdayAfterHoliday[] WeekdayAfterEastern { get; set; }

		#endregion
	}
}
