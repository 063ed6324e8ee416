/*
 * Registers a CustomerDto to CustomerItem map with the Mapper utility and adds an extension that
 * applies it. Init must run first, because ToCustomerItem uses the map that Init registers.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    public static class CustomerDtoMapping
    {
        public static void Init()
        {
            // Each target member is set explicitly: IsDeleted reads IsCustomerDeleted, and
            // Customer receives the whole source DTO.
            Mapper.CreateMap<CustomerDto, CustomerItem>()
                .ForMember(item => item.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(item => item.CustomerName, opt => opt.MapFrom(src => src.CustomerName))
                .ForMember(item => item.CustomerRefNr, opt => opt.MapFrom(src => src.CustomerRefNr))
                .ForMember(item => item.IsDeleted, opt => opt.MapFrom(src => src.IsCustomerDeleted))
                .ForMember(item => item.Customer, opt => opt.MapFrom(src => src))
                .IgnoreUnmappedProperties().AssertConfigurationIsValid();
        }

        public static CustomerItem ToCustomerItem(this CustomerDto customer)
        {
            return Mapper.Map<CustomerDto, CustomerItem>(customer);
        }
    }
}
