/*
 * Exercises the logon through TpAuthenticationService and the faults that services return when the
 * caller is refused. It covers a wrong password, a missing password, an unknown user, acting for
 * an identity the caller may not cover, missing rights and a missing licence. It also checks that
 * an old or too new core version is reported before the user is looked up. Each test gets its own
 * licensed database; tests switch licensing off through db.IsLicensed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Common.DataAccess;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.LicensingService;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// The logon of the clients through TpAuthenticationService and the faults every service's
    /// check of its caller gives.
    /// </summary>
    public class AuthenticationTests : IDisposable
    {
        private static readonly List<string> ProKeys = new List<string> { ApplicationKeys.TELLALIN_PRO };

        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        private readonly TpAuthenticationService service = new TpAuthenticationService();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Returns null both for no fault and for a fault of another type, such as a licence fault,
        /// so assertions compare one nullable value.
        /// </summary>
        private static AuthenticationFailure? Failure(TpFault fault)
        {
            var authenticationFault = fault as TpAuthenticationFault;
            return authenticationFault == null ? (AuthenticationFailure?)null : authenticationFault.Failure;
        }

        [Fact]
        public void ALicensedUserLogsOnWithHisFunctionsAndProductLineAndMayChangeHisPassword()
        {
            db.CreateUser("anna", UserRights.Edit, "secret");
            db.CreateUser("bob", UserRights.Edit);

            TpFault fault;
            ProductLine productLine;
            // With Edit rights and the Pro key, anna gets the Pro product line and the logging
            // functions but not core administration.
            var functions = service.ValidateAuthenticationWithProductLine(out fault, out productLine, ServicesDatabase.LogOn("anna", "secret"), ProKeys);
            Assert.Null(fault);
            Assert.Equal(ProductLine.TellaLinPro, productLine);
            Assert.Contains("logging@manage", functions);
            Assert.DoesNotContain("core@administrate", functions);
            // An Edit user is entitled only to her own profile; bob is listed neither here nor by
            // the search for "bo".
            Assert.Equal(new[] { "anna" }, service.GetEntitledUserProfiles(out fault, ServicesDatabase.LogOn("anna", "secret")).Select(u => u.LogonName));
            Assert.Equal(new[] { "anna" }, service.GetLicensedUserProfiles(out fault, ServicesDatabase.LogOn("anna", "secret"), ProKeys).Select(u => u.LogonName));
            Assert.Empty(service.SearchAuthorizedUsers(out fault, ServicesDatabase.LogOn("anna", "secret"), new UserSearchDto { GenericSearch = "bo" }));

            // The new password is passed as an MD5 hash; a null result means success, and the next
            // logon uses the new password.
            Assert.Null(service.SetPassword(ServicesDatabase.LogOn("anna", "secret"), PrilaVia.Utils.Md5Crypt.ComputeHash("new")));
            service.ValidateAuthentication(out fault, ServicesDatabase.LogOn("anna", "new"), ProKeys);
            Assert.Null(fault);
        }

        [Fact]
        public void WrongPasswordUnknownUserUncoveredIdentityMissingRightAndNoLicenceAreRefused()
        {
            db.CreateUser("anna", UserRights.View, "secret");
            db.CreateUser("bob", UserRights.Edit);
            TpFault fault;

            service.ValidateAuthentication(out fault, ServicesDatabase.LogOn("anna", "wrong"), ProKeys);
            Assert.Equal(AuthenticationFailure.IncorrectPassword, Failure(fault));
            // Anna has a password, so a logon without one fails as PasswordRequired rather than
            // IncorrectPassword.
            service.ValidateAuthentication(out fault, ServicesDatabase.LogOn("anna"), ProKeys);
            Assert.Equal(AuthenticationFailure.PasswordRequired, Failure(fault));
            service.ValidateAuthentication(out fault, ServicesDatabase.LogOn("carl"), ProKeys);
            Assert.Equal(AuthenticationFailure.UserProfileNotFound, Failure(fault));
            // Anna, a View user, asks to act for bob and is refused as NotInCoverage.
            service.GetEntitledUserProfiles(out fault, ServicesDatabase.LogOn("anna", "secret", "bob"));
            Assert.Equal(AuthenticationFailure.NotInCoverage, Failure(fault));

            // A View user is refused break logging with InsufficientRights, showing that services
            // other than authentication check their caller too.
            new TimeEntryLoggingServiceImpl().StartBreakTimeLogging(out fault, ServicesDatabase.LogOn("anna", "secret"));
            Assert.Equal(AuthenticationFailure.InsufficientRights, Failure(fault));

            db.IsLicensed = false;
            // Without a licence even a known user gets a TpLicenseFault instead of an
            // authentication fault.
            service.ValidateAuthentication(out fault, ServicesDatabase.LogOn("bob"), ProKeys);
            var licenseFault = Assert.IsType<TpLicenseFault>(fault);
            Assert.Equal(LicensingState.NoLicense, licenseFault.LicensingState);
        }

        [Fact]
        public void AnOutdatedDatabaseIsReportedBeforeTheUserIsChecked()
        {
            db.CreateUser("anna", UserRights.Edit);
            TpFault fault;
            Assert.Null(service.IsDatabaseValid(ServicesDatabase.LogOn("anna"), new List<string> { "TpCoreDb" }));

            // With the core version set to 2.5, the user "nobody", who does not exist, gets
            // OldDatabaseVersion, so the version is checked before the user. Setting 9.0 then
            // gives TellaLinOutdated.
            SetCoreVersion("2.5");
            service.GetEntitledUserProfiles(out fault, ServicesDatabase.LogOn("nobody"));
            Assert.Equal(AuthenticationFailure.OldDatabaseVersion, Failure(fault));
            SetCoreVersion("9.0");
            Assert.Equal(AuthenticationFailure.TellaLinOutdated, Failure(service.IsDatabaseValid(ServicesDatabase.LogOn("anna"), new List<string> { "TpCoreDb" })));
        }

        /// <summary>
        /// Rewrites the TpCoreDb row of the version table inside a transaction and commits it, so
        /// the services' later calls see the new version.
        /// </summary>
        private void SetCoreVersion(string version)
        {
            using (var ta = new Transaction(new CoreDatabaseProvider(), db.Connection))
            {
                var appVersion = ta.Mapper.Query<AppVersion>().First(v => v.AppKey == "TpCoreDb");
                appVersion.Version = version;
                ta.Mapper.FlatSave(appVersion);
                ta.Commit();
            }
        }
    }
}
