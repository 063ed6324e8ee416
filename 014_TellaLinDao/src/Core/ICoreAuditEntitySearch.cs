namespace TellaLin.Dao.Core
{
	/// <summary>
	/// Search over audited entities, without paging.
	/// </summary>
	public interface ICoreAuditEntitySearch : ISearchCriteria
	{
	}
}
