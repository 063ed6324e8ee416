/*
 * Reasons an authentication can fail. Each member has an explicit number, and
 * TpAuthenticationFault serializes the value, so renumbering a member changes what a stored or
 * received fault means.
 */
namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    public enum  AuthenticationFailure
    {
        UnexpectedException = 0,
        NoDatabaseConnection = 1,
        NoRemoteConnection = 2,
        UserProfileNotFound = 3,
        IncorrectPassword = 4,
        IdentityProfileNotFound = 5,
        PasswordRequired = 6,
        OldDatabaseVersion = 7,
        TellaLinOutdated = 8,
        NoLogonName = 9,
        DataBelongsToDifferentProfile = 10,
        InsufficientRightsToMigrateDatabase = 11,
        NotInCoverage = 12,
        InsufficientRights = 13,

    }
}
