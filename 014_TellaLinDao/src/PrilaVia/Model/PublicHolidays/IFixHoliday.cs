/*
 * Holiday rule fixed to a day and month each year.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface IFixHoliday : IOfficialHoliday
	{
		#region properties

		int Day { get; set; }
		int Month { get; set; }
		#endregion
	}
}
