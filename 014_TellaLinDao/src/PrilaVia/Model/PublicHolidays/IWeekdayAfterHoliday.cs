/*
 * Numbered holiday rule that adds a weekday.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface IWeekdayAfterHoliday : INumberedHoliday
	{
		#region properties

		int WeekDay { get; set; }
		#endregion
	}
}
