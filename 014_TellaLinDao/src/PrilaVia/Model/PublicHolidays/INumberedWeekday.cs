/*
 * Numbered rule that adds a weekday and a month.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface INumberedWeekday : INumberedHoliday
	{
		#region properties

		int WeekDay { get; set; }
		int Month { get; set; }

		#endregion
	}
}
