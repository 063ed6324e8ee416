/*
 * Builds a fault for a failed authentication. The constructor stores the AuthenticationFailure and
 * picks a fixed text for it, which lands in the inherited Message. ErrorCode stays 0 because the
 * parameterless base constructor runs. Failure is the only member this type adds to the data
 * contract, so callers tell the causes apart by it rather than by the text.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class TpAuthenticationFault : TpFault
    {
        public TpAuthenticationFault(AuthenticationFailure failure)
        {
            Failure = failure;
            // Several failures share a text. UserProfileNotFound, IncorrectPassword and
            // IdentityProfileNotFound all give the same wrong-login message, and
            // NoRemoteConnection reuses the unexpected-exception text.
            switch (Failure)
            {
                case AuthenticationFailure.UnexpectedException:
                case AuthenticationFailure.NoRemoteConnection:
                    Message = UNEXPECTED_EXCEPTION; break;
                case AuthenticationFailure.NoDatabaseConnection:
                    Message = NO_DATABASE_CONNECTION; break;
                case AuthenticationFailure.UserProfileNotFound:
                    Message = USER_PROFILE_NOT_FOUND; break;
                case AuthenticationFailure.IncorrectPassword:
                    Message = INCORRECT_PASSWORD; break;
                case AuthenticationFailure.IdentityProfileNotFound:
                    Message = IDENTITY_PROFILE_NOT_FOUND; break;
                case AuthenticationFailure.PasswordRequired:
                    Message = PASSWORD_REQUIRED; break;
                case AuthenticationFailure.OldDatabaseVersion:
                    Message = OLD_DATABASE_VERSION; break;
                case AuthenticationFailure.TellaLinOutdated:
                    Message = TELLALIN_OUTDATED; break;
                case AuthenticationFailure.NoLogonName:
                    Message = NO_LOGON_NAME; break;
                case AuthenticationFailure.DataBelongsToDifferentProfile:
                    Message = DATA_BELONGS_TO_DIFFERENT_PROFILE; break;
                case AuthenticationFailure.NotInCoverage:
                    Message = NOT_IN_COVERAGE; break;
                // This branch gives the unexpected-exception text to InsufficientRights, to
                // InsufficientRightsToMigrateDatabase and to any integer cast to the enum outside
                // its members.
                default:
                    Message = UNEXPECTED_EXCEPTION; break;
            }
        }

        [DataMember]
        public AuthenticationFailure Failure { get; private set; }

        public const string UNEXPECTED_EXCEPTION = "Authentication failed due to an unexpected exception.";
        public const string NO_DATABASE_CONNECTION = "Database connection is missing.";
        /// <summary>
        /// This string and the next two are identical, so comparing Message against any one of them
        /// also matches the other two.
        /// </summary>
        public const string USER_PROFILE_NOT_FOUND = "Authentication failed due to wrong login information.";
        public const string INCORRECT_PASSWORD = "Authentication failed due to wrong login information.";
        public const string IDENTITY_PROFILE_NOT_FOUND = "Authentication failed due to wrong login information.";
        public const string PASSWORD_REQUIRED = "Authentication failed due to missing password.";
        public const string OLD_DATABASE_VERSION = "Authentication failed because an old database version has been found.";
        public const string TELLALIN_OUTDATED = "Authentication failed due to an outdated version of TellaLin.";
        public const string NO_LOGON_NAME = "Authentication failed due to missing logon name.";
        public const string DATA_BELONGS_TO_DIFFERENT_PROFILE = "Data Access failed because the data belongs to a different TellaLin Profile.";
        public const string NOT_IN_COVERAGE = "Authentication failed because the user is not in the coverage of the current profile.";
        public const string INSUFFICIENT_RIGHTS = "Authentication failed because of insufficient rights.";
    }
}
