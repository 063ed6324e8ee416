/*
 * Runs service calls and turns their outcome into one user-facing error text kept in the static
 * Error property. SecuredWebCall runs the call and closes the channel, or aborts it, logs the
 * exception and stores a generic web-service message. EvaluateFault then takes that success flag
 * and the returned fault and sets Error to empty, a mapped message or a fallback. Because Error is
 * shared static state, SecuredWebCall should run before EvaluateFault, and Error should be read
 * right after.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Extensions.Resources;

namespace TellaLin.Wpf.Common.UI.Core
{
    public static class StaticServiceCallHelper
    {
        /// <summary>
        /// Holds the message from the latest failing call or evaluation; a successful
        /// SecuredWebCall leaves it unchanged, so only EvaluateFault clears it.
        /// </summary>
        public static string Error { get; private set; }

        public static bool SecuredWebCall(object communicationObject, Action action)
        {
            var channel = communicationObject as ICommunicationObject;
            try
            {
                action();
                // Close sits inside the try, so if closing throws, the catch still aborts the
                // channel and reports the failure.
                channel?.Close();
            }
            catch (Exception ex)
            {
                // A channel that failed mid-call is aborted rather than closed; a
                // communicationObject that is not an ICommunicationObject gives null here and is
                // skipped.
                channel?.Abort();
                ReportServiceCallError(ex);
                Error = CoreStrings.Error_WebService;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Failures while logging are swallowed, so reporting an error never throws into the
        /// caller's error path.
        /// </summary>
        public static void ReportServiceCallError(Exception exception)
        {
            try
            {
                IoC.TechLogService.LogException(typeof(StaticServiceCallHelper), exception);
                // new StackTrace() captures the stack of this reporting call, which adds the
                // caller's path next to the exception's own trace.
                var techData = Environment.NewLine + new StackTrace();
                IoC.TechLogService.LogError(typeof(StaticServiceCallHelper), techData);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when the call succeeded and no fault came back; for example, success
        /// plus an IncorrectPassword authentication fault sets Error to the localized
        /// IncorrectPassword text and returns false.
        /// </summary>
        public static bool EvaluateFault(bool webServiceSuccess, TpFault fault, TpAuthentication authentication)
        {
            if (!webServiceSuccess)
            {
	            // A non-empty Error, such as the one SecuredWebCall sets on failure, is kept; only
	            // an empty one is replaced by the generic text.
	            if (string.IsNullOrEmpty(Error))
	            {
		            Error = CoreStrings.GenericServiceCallError;
	            }

	            return false;
            }
            else
            {
	            if (fault == null)
	            {
		            Error = string.Empty;
	            }
	            else
	            {
		            var authenticationFault = fault as TpAuthenticationFault;
		            if (authenticationFault != null)
		            {
			            Error = HandleAuthenticationFault(authenticationFault);
		            }
		            else
		            {
			            Error = fault.Message;
		            }
	            }
            }

	        return fault == null;
        }

        /// <summary>
        /// Maps each known failure to a localized string; UnexpectedException and any value not
        /// listed fall back to the fault's own Message.
        /// </summary>
        private static string HandleAuthenticationFault(TpAuthenticationFault fault)
        {
            switch (fault.Failure)
            {
                case AuthenticationFailure.UnexpectedException:
                    return fault.Message;
                case AuthenticationFailure.NoDatabaseConnection:
                    return CoreStrings.NoDatabaseConnection;
                case AuthenticationFailure.NoRemoteConnection:
                    return CoreStrings.NoRemoteConnection;
                case AuthenticationFailure.UserProfileNotFound:
                    return CoreStrings.UserProfileNotFound;
                case AuthenticationFailure.IncorrectPassword:
                    return CoreStrings.IncorrectPassword;
                case AuthenticationFailure.IdentityProfileNotFound:
                    return CoreStrings.IdentityProfileNotFound;
                case AuthenticationFailure.PasswordRequired:
                    return CoreStrings.PasswordRequired;
                case AuthenticationFailure.OldDatabaseVersion:
                    return CoreStrings.OldDatabaseVersion;
                case AuthenticationFailure.TellaLinOutdated:
                    return CoreStrings.TellaLinOutdated;
                case AuthenticationFailure.NoLogonName:
                    return CoreStrings.NoLogonName;
                case AuthenticationFailure.InsufficientRightsToMigrateDatabase:
                    return CoreStrings.InsufficientRightsToMigrateDatabase;
                case AuthenticationFailure.NotInCoverage:
                    return CoreStrings.NotInCoverage;
                case AuthenticationFailure.InsufficientRights:
                    return CoreStrings.InsufficientRights;
                default:
                    return fault.Message;
            }
        }
    }
}
