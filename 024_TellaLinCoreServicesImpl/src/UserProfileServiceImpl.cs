using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Utils;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The user profiles: new ones and their pictures.
    /// </summary>
    public class UserProfileServiceImpl : ServiceImplBase, Contracts.IUserProfileService
    {
        /// <summary>
        /// With direct logon, the caller's logon gets a profile with his name and password hash, when
        /// the database registers unknown logons (or has no profile yet, whose first one is an
        /// administrator), and he is logged on with it. Else an administrator makes the profile of the
        /// logon named as identity: a copy of another profile, or one with the autoregistration's
        /// rights. Returns the new profile with the functions of the caller; with direct logon, when he
        /// holds no licence for the application keys, the licence fault instead (the profile stays).
        /// </summary>
        public UserProfileRightsDto CreateNewUserProfile(out TpFault fault, out List<string> permissions, TpAuthentication authentication, string userName, Guid? copyFromUserId, List<string> applicationKeys, bool directLogon)
        {
            var keys = applicationKeys.ToArray();
            var connection = directLogon ? Authentication.Connect(out fault)
                : Authentication.Evaluate(new TpAuthentication { TpUser = authentication.TpUser, TpHashedPwd = authentication.TpHashedPwd }, out fault, CorePermissions.CAN_ADMINISTRATE);
            IUser user = null;
            if (fault == null)
            {
                var userService = Factory.UserService;
                fault = ServiceHelper.ExecuteSafeCall(LogException, () =>
                {
                    if (directLogon)
                    {
                        if (userService.UserExists(connection, authentication.TpUser))
                        {
                            throw new UserAlreadyExistsException(authentication.TpUser);
                        }

                        ApplicationHelper.InitTellaLinPrincipal(connection, authentication.TpUser, ProductLineHelper.ToProductLine(keys.FirstOrDefault()));
                        user = userService.LoadUser(connection, ApplicationHelper.Principal.Value);
                        user.Md5PassHash = authentication.TpHashedPwd;
                    }
                    else
                    {
                        user = copyFromUserId.HasValue
                            ? userService.CopyUser(connection, authentication.Identity, keys, copyFromUserId.Value)
                            : userService.CreateUser(connection, authentication.Identity, keys, IoC.Kernel.Get<IConfigurationProvider>().LoadAutoRegistration(connection).DefaultUserRights);
                    }

                    user.UserName = userName;
                    user = userService.SaveUser(connection, user);
                });

                string applicationKey;
                fault = fault ?? (directLogon ? InternalAuthentication.LicenseFault(connection, user.Id, user.LogonName, keys, out applicationKey) : null);
            }

            permissions = fault == null ? ApplicationHelper.PrincipalPermissions.ToList() : null;
            return fault == null ? Mapper.Map<IUser, UserProfileRightsDto>(user) : null;
        }

        /// <summary>
        /// The pictures of the users in the format.
        /// </summary>
        public List<UserProfileImageDto> DownloadProfileImages(out TpFault fault, TpAuthentication authentication, ImageFormat imageFormat, List<Guid> userIds)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
                Factory.UserService.LoadProfileImages(connection, imageFormat, userIds.ToArray())
                    .Select(p => new UserProfileImageDto { Id = p.UserId, ImageData = p.Picture }).ToList());
        }
    }
}
