/*
 * Registers two one-way maps between infotext entities and their DTO form, and provides extension
 * methods that use them. Init registers the entity-to-DTO map and the DTO-to-stub map once,
 * guarded by a static flag, so Init must run before ToInfotextDto or ToInfotext. User lists are
 * converted item by item through the user mapping extensions, and a null list becomes an empty
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.AuthenticationService.Mappings;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.Mappings
{
    public static class InfotextMapping
    {
        /// <summary>
        /// Shared across all callers, so repeated Init calls do not register the maps again.
        /// </summary>
        private static bool isInitialized = false;

        public static void Init()
        {
            if (isInitialized)
                return;

            // A null Users list on the source gives an empty list on the DTO, never null.
            Mapper.CreateMap<IInfotext, InfotextDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.Context, opt => opt.MapFrom(src => src.Context))
                .ForMember(dto => dto.InfoType, opt => opt.MapFrom(src => src.InfoType))
                .ForMember(dto => dto.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dto => dto.ValidSince, opt => opt.MapFrom(src => src.ValidSince))
                .ForMember(dto => dto.ValidUntil, opt => opt.MapFrom(src => src.ValidUntil))
                .ForMember(dto => dto.Users, opt => opt.MapFrom(src =>
                    src.Users == null
                        ? new List<UserProfileDto>()
                        : src.Users.Select(u => u.ToUserProfileDto()).ToList()))
                .AssertConfigurationIsValid();

            Mapper.CreateMap<InfotextDto, InfotextStub>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.IsNew, opt => opt.Ignore())
                .ForMember(dto => dto.Context, opt => opt.MapFrom(src => src.Context))
                .ForMember(dto => dto.InfoType, opt => opt.MapFrom(src => src.InfoType))
                .ForMember(dto => dto.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dto => dto.ValidSince, opt => opt.MapFrom(src => src.ValidSince))
                .ForMember(dto => dto.ValidUntil, opt => opt.MapFrom(src => src.ValidUntil))
                .ForMember(dto => dto.Users, opt => opt.MapFrom(src =>
                    src.Users == null
                        ? new List<ICoreUser>()
                        : src.Users.Select(u => u.ToCoreUser()).ToList()))
                .AssertConfigurationIsValid();

            // Set only after both maps are created, so if either validation throws, the next Init
            // call tries again.
            isInitialized = true;
        }

        public static InfotextDto ToInfotextDto(this IInfotext info)
        {
            return Mapper.Map<IInfotext, InfotextDto>(info);
        }

        /// <summary>
        /// The result is an InfotextStub, returned through the IInfotext interface.
        /// </summary>
        public static IInfotext ToInfotext(this InfotextDto infoDto)
        {
            return Mapper.Map<InfotextDto, InfotextStub>(infoDto);
        }
    }
}
