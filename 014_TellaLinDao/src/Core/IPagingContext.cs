/*
 * Adds a row window and a row count to search criteria.
 */
namespace TellaLin.Dao.Core
{
	public interface IPagingContext : ISearchCriteria
	{
		int FirstRow { get; set; }
		int LastRow { get; set; }
		int RowCount { get; set; }
	}
}
