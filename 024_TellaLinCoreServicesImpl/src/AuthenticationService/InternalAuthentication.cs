using System;
using System.Linq;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Utils;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Core.Services.AuthenticationService
{
    /// <summary>
    /// Checks a caller against the database that the host's connection provider names: the database
    /// must have this version, the logon a profile (or be a module's technical user, who acts with
    /// every function) and the password hash his (the hash of an empty password counts as none); a user
    /// must hold a licence of the client products. The identity, when one is given, must be the user
    /// himself or one he covers.
    /// </summary>
    public class InternalAuthentication : IInternalAuthentication
    {
        public ITellaLinConnection Evaluate(TpAuthentication authentication, out TpFault fault, string right)
        {
            return Evaluate(authentication, out fault, right, true);
        }

        /// <summary>
        /// Without checkLicense the user needs no licence (the licensing service's own operations).
        /// </summary>
        internal ITellaLinConnection Evaluate(TpAuthentication authentication, out TpFault fault, string right, bool checkLicense)
        {
            var connection = Connect(out fault);
            if (fault != null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(authentication.TpUser))
            {
                fault = new TpAuthenticationFault(AuthenticationFailure.NoLogonName);
                return null;
            }

            var userService = Factory.UserService;
            var user = userService.GetCurrentUser(connection, authentication.TpUser);
            if (user == null && Factory.TechModuleProvider.GetInstalledModules().Any(m => m.IsTechnicalUserValid(authentication.TpUser, authentication.TpHashedPwd)))
            {
                user = new UserStub { LogonName = authentication.TpUser, UserAccountType = UserAccountType.TechincalAccount, Rights = UserRights.Admin };
            }

            string applicationKey;
            fault = user == null ? new TpAuthenticationFault(AuthenticationFailure.UserProfileNotFound)
                : user.UserAccountType == UserAccountType.TechincalAccount ? null
                : CheckPassword(user.Md5PassHash, authentication.TpHashedPwd) ?? (checkLicense ? LicenseFault(connection, user.Id, user.LogonName, Factory.ClientApplicationKeys, out applicationKey) : null);
            if (fault != null)
            {
                return null;
            }

            ApplicationHelper.InitTellaLinPrincipal(connection, user);
            if (!string.IsNullOrEmpty(authentication.Identity))
            {
                var identityId = userService.EvaluateUserId(connection, authentication.Identity);
                if (identityId == Guid.Empty)
                {
                    fault = new TpAuthenticationFault(AuthenticationFailure.IdentityProfileNotFound);
                    return null;
                }

                if (identityId != user.Id && userService.SearchAuthorizedUsers(connection, new UserSearchStub()).All(u => u.Id != identityId))
                {
                    fault = new TpAuthenticationFault(AuthenticationFailure.NotInCoverage);
                    return null;
                }

                ApplicationHelper.SetTellaLinIdentity(connection, userService.LoadUser(connection, identityId));
            }

            if (right != null && !Thread.CurrentPrincipal.IsInRole(right))
            {
                fault = new TpAuthenticationFault(AuthenticationFailure.InsufficientRights);
                return null;
            }

            return connection;
        }

        /// <summary>
        /// The connection of the server's database, when it is there and has the version of this
        /// program; else null with the fault.
        /// </summary>
        public ITellaLinConnection Connect(out TpFault fault)
        {
            fault = null;
            var databaseProvider = Factory.DatabaseProvider;
            ITellaLinConnection connection;
            try
            {
                connection = new TellaLinConnection(IoC.Kernel.Get<IConnectionProvider>().GetDefaultConnection());
                databaseProvider.IsDatabaseAvailable(connection);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                fault = new TpAuthenticationFault(AuthenticationFailure.NoDatabaseConnection);
                return null;
            }

            try
            {
                var version = databaseProvider.GetDatabaseVersion(connection);
                fault = version < TpConst.DATABASE_VERSION ? new TpAuthenticationFault(AuthenticationFailure.OldDatabaseVersion)
                    : version > TpConst.DATABASE_VERSION ? new TpAuthenticationFault(AuthenticationFailure.TellaLinOutdated) : null;
            }
            catch (DatabaseNotInitializedException)
            {
                fault = new TpAuthenticationFault(AuthenticationFailure.OldDatabaseVersion);
            }

            return fault == null ? connection : null;
        }

        /// <summary>
        /// The licence fault with the user's licensing state when he holds no licence for one of the
        /// application keys; else null, with the key of his licence.
        /// </summary>
        internal static TpFault LicenseFault(ITellaLinConnection connection, Guid userId, string logonName, string[] applicationKeys, out string applicationKey)
        {
            int daysLeft;
            var state = Factory.GetTpClientLicensingService(applicationKeys).GetLicensingState(connection, userId, out daysLeft, out applicationKey);
            if (state == LicensingState.LicenseFound || state == LicensingState.TestLicenseFound)
            {
                return null;
            }

            var refusal = state == LicensingState.LicenseExpired || state == LicensingState.TestLicenseExpired
                ? (Exception)new LicenseExpiredException()
                : new NoUserLicenseLeftException(logonName, applicationKey);
            return new TpLicenseFault(refusal, state);
        }

        private static TpFault CheckPassword(string storedHash, string givenHash)
        {
            var emptyHash = Md5Crypt.ComputeHash(string.Empty);
            storedHash = string.Equals(storedHash, emptyHash, StringComparison.OrdinalIgnoreCase) ? null : storedHash;
            givenHash = string.Equals(givenHash, emptyHash, StringComparison.OrdinalIgnoreCase) ? null : givenHash;
            if (string.IsNullOrEmpty(storedHash) && string.IsNullOrEmpty(givenHash) || string.Equals(storedHash, givenHash, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            return new TpAuthenticationFault(string.IsNullOrEmpty(givenHash) ? AuthenticationFailure.PasswordRequired : AuthenticationFailure.IncorrectPassword);
        }
    }
}
