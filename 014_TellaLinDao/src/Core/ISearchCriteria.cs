namespace TellaLin.Dao.Core
{
	/// <summary>
	/// Base of all search filters; a search is itself an audited entity.
	/// </summary>
	public interface ISearchCriteria : IAuditEntity
	{
	}
}
