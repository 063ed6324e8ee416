/*
 * Declares the WCF contract for checking the database, validating logons and licences, listing
 * user profiles, setting a password and reading auto-registration. Replies carry the fault either
 * as an out parameter or, for operations with no result, as the return value named "fault".
 */
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;

namespace TellaLin.Core.Services.Contracts
{
    /// <summary>
    /// The server side of 009's ITpAuthenticationService (same name, namespace and actions): the
    /// operations its callers use.
    /// </summary>
    [ServiceContract]
    public interface ITpAuthenticationService
    {
        /// <summary>
        /// Checks the database for the given module keys and reports only a fault.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault IsDatabaseValid(TpAuthentication authentication, List<string> moduleKeys);

        [OperationContract]
        List<string> ValidateAuthentication(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys);

        /// <summary>
        /// Like ValidateAuthentication, with the licensed product line as a second out part of the
        /// reply.
        /// </summary>
        [OperationContract]
        List<string> ValidateAuthenticationWithProductLine(out TpFault fault, out ProductLine licensedProductLine, TpAuthentication authentication, List<string> applicationKeys);

        [OperationContract]
        List<UserProfileDto> GetEntitledUserProfiles(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Lists the profiles licensed for the given application keys.
        /// </summary>
        [OperationContract]
        List<UserProfileDto> GetLicensedUserProfiles(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys);

        [OperationContract]
        List<UserProfileDto> SearchAuthorizedUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto);

        /// <summary>
        /// The new password is sent as a hash string. Only a fault comes back.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault SetPassword(TpAuthentication authentication, string newHashedPwd);

        [OperationContract]
        AutoregistrationDto GetAutoRegistration(out TpFault fault, TpAuthentication authentication);
    }
}
