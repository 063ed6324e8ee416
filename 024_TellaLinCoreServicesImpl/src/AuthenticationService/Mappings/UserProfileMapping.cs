/*
 * Registers two mappings between the modules' user and the profile DTO and offers extension
 * methods that run them. Init must run before either extension method is used, since both go
 * through Mapper with these exact type pairs.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Core.Services.AuthenticationService.Mappings
{
    /// <summary>
    /// A user as the modules hold him (ICoreUser, keyed by UserId) and as the services hand him out.
    /// </summary>
    public static class UserProfileMapping
    {
        public static void Init()
        {
            // Id and UserId differ in name, so that member is mapped by hand. SaveAsName has no
            // source member and is computed from user name and logon name.
            Mapper.CreateMap<ICoreUser, UserProfileDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.UserId))
                .ForMember(dto => dto.SaveAsName, opt => opt.MapFrom(src => UserStub.GetSaveAsName(src.UserName, src.LogonName)))
                .AssertConfigurationIsValid();
            // The reverse map targets the concrete CoreUserStub and ignores members the DTO cannot
            // fill.
            Mapper.CreateMap<UserProfileDto, CoreUserStub>()
                .ForMember(user => user.UserId, opt => opt.MapFrom(src => src.Id))
                .IgnoreUnmappedProperties()
                .AssertConfigurationIsValid();
        }

        public static UserProfileDto ToUserProfileDto(this ICoreUser user)
        {
            return Mapper.Map<ICoreUser, UserProfileDto>(user);
        }

        /// <summary>
        /// The result is a new CoreUserStub handed out as ICoreUser.
        /// </summary>
        public static ICoreUser ToCoreUser(this UserProfileDto user)
        {
            return Mapper.Map<UserProfileDto, CoreUserStub>(user);
        }
    }
}
