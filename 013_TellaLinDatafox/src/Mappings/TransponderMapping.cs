/*
 * Registers two-way maps between transponder entities and their DTOs, and exposes extension
 * methods that run them. Init must run before either conversion, since both use the maps it
 * creates; later calls return at once. User profiles and device lists are converted by their own
 * mapping helpers.
 */
using System;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;
using UserProfileMapping = TellaLin.Core.Services.AuthenticationService.Mappings.UserProfileMapping;

namespace TellaLin.Datafox.Mappings {
    public static class TransponderMapping {
        /// <summary>
        /// Set only after both maps are created and validated, so if validation throws, the next
        /// Init call builds them again.
        /// </summary>
        private static bool isInitialized;

        public static void Init() {
            if (isInitialized) return;

            // Entity to DTO: each device in the list goes through ToDeviceDto, and the licence
            // flag is fixed rather than read from the source.
            Mapper.CreateMap<ITransponder, TransponderDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.Context, opt => opt.MapFrom(src => src.Context))
                .ForMember(dto => dto.TransponderId, opt => opt.MapFrom(src => src.TransponderId))
                .ForMember(dto => dto.User, opt => opt.MapFrom(src => UserProfileMapping.ToUserProfileDto(src.User)))
                .ForMember(dto => dto.ValidPzeMasters, opt => opt.MapFrom(src => src.ValidPzeMasters == null ? null : src.ValidPzeMasters.Select(pze => pze.ToDeviceDto()).ToList()))
                .ForMember(dto => dto.IsLicensed, opt => opt.UseValue(false))
                .AssertConfigurationIsValid();

            // DTO to stub: without a user, User is null and UserId is Guid.Empty; otherwise UserId
            // copies the profile's Id. IsNew is not set by the map.
            Mapper.CreateMap<TransponderDto, TransponderStub>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.Context, opt => opt.MapFrom(src => src.Context))
                .ForMember(dto => dto.TransponderId, opt => opt.MapFrom(src => src.TransponderId))
                .ForMember(dto => dto.User, opt => opt.MapFrom(src => src.User == null ? null : UserProfileMapping.ToCoreUser(src.User)))
                .ForMember(dto => dto.ValidPzeMasters, opt => opt.MapFrom(src => src.ValidPzeMasters == null ? null : src.ValidPzeMasters.Select(pze => pze.ToDevice()).ToList()))
                .ForMember(dto => dto.IsNew, opt => opt.Ignore())
                .ForMember(dto => dto.UserId, opt => opt.MapFrom(src => src.User == null ? Guid.Empty : src.User.Id))
                .AssertConfigurationIsValid();

            isInitialized = true;
        }

        public static TransponderDto ToTransponderDto(this ITransponder transponder) {
            return Mapper.Map<ITransponder, TransponderDto>(transponder);
        }

        public static ITransponder ToTransponder(this TransponderDto transponderDto) {
            // The result is a TransponderStub, returned through its ITransponder interface.
            return Mapper.Map<TransponderDto, TransponderStub>(transponderDto);
        }
    }
}
