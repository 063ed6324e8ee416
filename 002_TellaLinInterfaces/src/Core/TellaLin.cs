namespace TellaLin.Interfaces.Core
{
	using System.Threading;

	/// <summary>
	/// Connnection Failed delegate. 
	/// </summary>
	/// <param name="connection">
	/// Connectionstring
	/// </param>
	/// <param name="exception">
	/// Exception
	/// </param>
	/// <param name="autoResetEvent">
	/// Auto reset evenet is used to indicate that the User has dsicinnected during the proposed new connection string.
	/// </param>
	/// <returns>
	/// Indicates whether the propsed new connection sting should be oped or not.
	/// </returns>
	public delegate bool ConnectionFailed(string connection, System.Exception exception, AutoResetEvent autoResetEvent);

	/// <summary>
	/// Base interface of the business services.
	/// </summary>
	public interface ITellaLinService
	{
		/// <summary>
		/// Gets or sets OnConnectionFailed.
		/// </summary>
		ConnectionFailed OnConnectionFailed { get; set; }
	}

}
