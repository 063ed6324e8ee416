/*
 * Runs an action and turns any exception it throws into a TpFault, passing the exception to the
 * handler as well. It returns null when the action completes.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Module.Infrastructure.Core {
    public static class ServiceHelper {

		public static TpFault ExecuteSafeCall(LogExceptionDelegate exceptionHandler, System.Action action)
		{
			TpFault fault = null;
			try
			{
				action();
			}
			catch (DataBelongsToDifferentProfileException ex)
			{
				// This catch comes before the general one so that a profile mismatch becomes a
				// typed authentication fault.
				fault = new TpAuthenticationFault(AuthenticationFailure.DataBelongsToDifferentProfile);			
				exceptionHandler(ex);
			}
			catch(System.Exception ex)
			{
				fault = new TpFault(ex);
				exceptionHandler(ex);
			}
			return fault;
		}
    }
}
