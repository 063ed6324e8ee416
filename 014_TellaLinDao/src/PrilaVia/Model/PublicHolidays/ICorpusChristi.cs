/*
 * Marks one official holiday kind; adds nothing to IOfficialHoliday.
 */
namespace PrilaVia.Model.PublicHolidays
{
	public interface ICorpusChristi : IOfficialHoliday
	{
	}
}
