/*
 * Holiday rule with a Number and a Revers flag.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface INumberedHoliday : IOfficialHoliday
	{
		#region properties

		bool Revers { get; set; }
		int Number { get; set; }
		#endregion
	}
}
