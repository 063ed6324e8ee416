/*
 * Fixed day-and-month rule that adds a weekday.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface IWeekdayAfterDate : IFixHoliday
	{
		#region properties

		int WeekDay { get; set; }
		#endregion
	}
}
