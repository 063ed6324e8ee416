using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Utils;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The logon of the clients: who may log on, whose data he may see, the licence of the product
    /// he logs on to and the state of the database.
    /// </summary>
    public class TpAuthenticationService : ServiceImplBase, Contracts.ITpAuthenticationService
    {
        /// <summary>
        /// The database needs an update when a module asked for has no version in it yet or a table
        /// that does not match the module.
        /// </summary>
        public TpFault IsDatabaseValid(TpAuthentication authentication, List<string> moduleKeys)
        {
            TpFault result = null;
            var fault = Execute(authentication, CorePermissions.CAN_LOGON, connection =>
            {
                var outdated = Factory.TechModuleProvider.GetInstalledModules().Where(m => moduleKeys.Contains(m.ModuleKey))
                    .Select(m => m.GetDatabaseProvider())
                    .Any(p => p.CurrentDatabaseVersion(connection.ConnectionString) == null
                              || p.CheckDatabaseIntegrity(connection.ConnectionString).Any(i => i.State != IntegrityState.Ok));
                result = outdated ? new TpAuthenticationFault(AuthenticationFailure.OldDatabaseVersion) : null;
            });
            return fault ?? result;
        }

        public List<string> ValidateAuthentication(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys)
        {
            ProductLine licensedProductLine;
            return ValidateAuthenticationWithProductLine(out fault, out licensedProductLine, authentication, applicationKeys);
        }

        /// <summary>
        /// The functions of the user who logs on, when he holds a licence for one of the application
        /// keys (the product line is that of its key); else a licence fault with his licensing state.
        /// </summary>
        public List<string> ValidateAuthenticationWithProductLine(out TpFault fault, out ProductLine licensedProductLine, TpAuthentication authentication, List<string> applicationKeys)
        {
            TpFault licenseFault = null;
            var productLine = ProductLine.Undefined;
            var permissions = Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                string applicationKey;
                licenseFault = InternalAuthentication.LicenseFault(connection, ApplicationHelper.Principal.Value, ApplicationHelper.PrincipalLogon, applicationKeys.ToArray(), out applicationKey);
                if (licenseFault != null)
                {
                    return null;
                }

                productLine = ProductLineHelper.ToProductLine(applicationKey);
                return ApplicationHelper.PrincipalPermissions.ToList();
            });
            fault = fault ?? licenseFault;
            licensedProductLine = productLine;
            return permissions;
        }

        /// <summary>
        /// The profiles the caller may work on: his own and those he covers (an administrator's: all).
        /// </summary>
        public List<UserProfileDto> GetEntitledUserProfiles(out TpFault fault, TpAuthentication authentication)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault,
                connection => Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub()).Select(MappingDefinitions.ToUserProfileDto).ToList());
        }

        /// <summary>
        /// Of the profiles the caller may work on, those licensed for one of the application keys.
        /// </summary>
        public List<UserProfileDto> GetLicensedUserProfiles(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                var licensing = Factory.GetTpClientLicensingService(applicationKeys.ToArray());
                return Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub())
                    .Where(u => IsLicensed(licensing, connection, u.Id))
                    .Select(MappingDefinitions.ToUserProfileDto).ToList();
            });
        }

        /// <summary>
        /// The profiles the caller may work on whose logon or name contains the search text; with
        /// the filter CurrentUser only his identity; a page of them when paging.
        /// </summary>
        public List<UserProfileDto> SearchAuthorizedUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                IEnumerable<IUser> users = Factory.UserService.SearchAuthorizedUsers(connection, new UserSearchStub { GenericSearch = userSearchDto.GenericSearch });
                if (userSearchDto.UserFiltering == UserFiltering.CurrentUser)
                {
                    users = users.Where(u => u.Id == IdentityId);
                }

                return Page(users, userSearchDto.UsePaging, userSearchDto.Page, userSearchDto.PageSize).Select(MappingDefinitions.ToUserProfileDto).ToList();
            });
        }

        /// <summary>
        /// Sets the password hash of the caller's identity.
        /// </summary>
        public TpFault SetPassword(TpAuthentication authentication, string newHashedPwd)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, connection =>
            {
                var user = Factory.UserService.LoadUser(connection, IdentityId);
                user.Md5PassHash = newHashedPwd;
                Factory.UserService.SaveUser(connection, user);
            });
        }

        /// <summary>
        /// Whether the database registers unknown logons; asked before there is a profile, so only
        /// the database is checked.
        /// </summary>
        public AutoregistrationDto GetAutoRegistration(out TpFault fault, TpAuthentication authentication)
        {
            var connection = Authentication.Connect(out fault);
            if (fault != null)
            {
                return null;
            }

            AutoregistrationDto result = null;
            fault = TellaLin.Module.Infrastructure.Core.ServiceHelper.ExecuteSafeCall(LogException, () => result = new AutoregistrationDto
            {
                IsAutoregistrationAllowed = IoC.Kernel.Get<IConfigurationProvider>().LoadAutoRegistration(connection).IsAutoregistrationAllowed
            });
            return result;
        }

        internal static bool IsLicensed(ILicensingService licensing, ITellaLinConnection connection, Guid userId)
        {
            int daysLeft;
            string applicationKey;
            var state = licensing.GetLicensingState(connection, userId, out daysLeft, out applicationKey);
            return state == LicensingState.LicenseFound || state == LicensingState.TestLicenseFound;
        }
    }
}
