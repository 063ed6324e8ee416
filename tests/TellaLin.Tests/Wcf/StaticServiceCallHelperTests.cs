/*
 * Checks how authentication faults and general service faults become an error text and a success
 * flag. Each case builds a fault and calls EvaluateFault with a flag saying whether the call went
 * through and a string passed by ref. It then checks the returned bool and the text left in that
 * string.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using Xunit;

namespace TellaLin.Tests.Wcf
{
    public class StaticServiceCallHelperTests
    {
        /// <summary>
        /// Pairs each failure with the text it should produce. NoRemoteConnection expects the same
        /// text as UnexpectedException, and InsufficientRightsToMigrateDatabase is checked against
        /// a literal rather than a constant.
        /// </summary>
        [Theory]
        [InlineData(AuthenticationFailure.NoDatabaseConnection, TpAuthenticationFault.NO_DATABASE_CONNECTION)]
        [InlineData(AuthenticationFailure.NoRemoteConnection, TpAuthenticationFault.UNEXPECTED_EXCEPTION)]
        [InlineData(AuthenticationFailure.UserProfileNotFound, TpAuthenticationFault.USER_PROFILE_NOT_FOUND)]
        [InlineData(AuthenticationFailure.IncorrectPassword, TpAuthenticationFault.INCORRECT_PASSWORD)]
        [InlineData(AuthenticationFailure.IdentityProfileNotFound, TpAuthenticationFault.IDENTITY_PROFILE_NOT_FOUND)]
        [InlineData(AuthenticationFailure.PasswordRequired, TpAuthenticationFault.PASSWORD_REQUIRED)]
        [InlineData(AuthenticationFailure.OldDatabaseVersion, TpAuthenticationFault.OLD_DATABASE_VERSION)]
        [InlineData(AuthenticationFailure.TellaLinOutdated, TpAuthenticationFault.TELLALIN_OUTDATED)]
        [InlineData(AuthenticationFailure.NotInCoverage, TpAuthenticationFault.NOT_IN_COVERAGE)]
        [InlineData(AuthenticationFailure.InsufficientRights, TpAuthenticationFault.INSUFFICIENT_RIGHTS)]
        [InlineData(AuthenticationFailure.InsufficientRightsToMigrateDatabase, "Authentication failed because of insufficient rights to migrate the database.")]
        [InlineData(AuthenticationFailure.UnexpectedException, TpAuthenticationFault.UNEXPECTED_EXCEPTION)]
        [InlineData(AuthenticationFailure.NoLogonName, TpAuthenticationFault.NO_LOGON_NAME)]
        public void AuthenticationFailureGivesItsText(AuthenticationFailure failure, string text)
        {
            var error = string.Empty;

            Assert.False(new TpAuthenticationFault(failure).EvaluateFault(true, ref error));
            Assert.Equal(text, error);
        }

        [Fact]
        public void FailedCallOtherFaultAndNoFault()
        {
            var error = string.Empty;
            // With the call flag false and no fault, the result is false and the error becomes a
            // fixed message saying the service could not be called.
            Assert.False(((TpFault)null).EvaluateFault(false, ref error));
            Assert.Equal("The service could not be called.", error);

            Assert.False(new TpFault("Project is locked.").EvaluateFault(true, ref error));
            Assert.Equal("Project is locked.", error);

            // The error still holds the text from the previous step here, so the empty result
            // shows that a successful call with no fault clears it.
            Assert.True(((TpFault)null).EvaluateFault(true, ref error));
            Assert.Equal(string.Empty, error);
        }
    }
}
