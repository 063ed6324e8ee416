using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;

namespace TellaLin.Core.Services.AuthenticationService
{
    /// <summary>
    /// How a service of the server checks the caller of an operation.
    /// </summary>
    public interface IInternalAuthentication
    {
        /// <summary>
        /// The connection of the server's database for the caller, who is logged on as the thread's
        /// principal and works on the data of his identity; null with the fault when the database, the
        /// caller, his password, his licence, his identity or the right fails.
        /// </summary>
        ITellaLinConnection Evaluate(TpAuthentication authentication, out TpFault fault, string right);
    }
}
