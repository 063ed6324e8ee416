namespace TellaLin.Interfaces
{
	using TellaLin.Dao;
	using TellaLin.Interfaces.Core;
	using TellaLin.Module.Infrastructure.UpdateService;

	/// <summary>
	/// The i update service.
	/// </summary>
	public interface IUpdateService : ITellaLinService, TellaLin.Module.Infrastructure.UpdateService.IUpdateService
	{
		/// <summary>
		/// Checks if an update of the database to the intented version is nessessary
		/// </summary>
		/// <param name="connection">Applications connection to the database</param>
		/// <returns><c>true</c> when an update is nessessary; otherwise <c>false</c></returns>
		bool CheckUpdateVersion(ITellaLinConnection connection);

		/// <summary>
		/// Method starts the update and will initiates all progress indicators
		/// </summary>
		/// <param name="connection">Applications connection to the database</param>
		void DoUpdate(ITellaLinConnection connection);
	}
}
