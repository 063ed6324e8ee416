namespace TellaLin.Dao.Core
{
	/// <summary>
	/// Paged search over core entities.
	/// </summary>
	public interface ICoreEntitySearch : IPagingContext
	{
	}
}
