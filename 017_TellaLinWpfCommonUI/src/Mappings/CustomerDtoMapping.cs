using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    /// <summary>
    /// Mapping from customer records to display items.
    /// </summary>
    public static class CustomerDtoMapping
    {
        /// <summary>
        /// Call once at startup, before ToCustomerItem. IsCustomerDeleted maps to IsDeleted, and
        /// the whole record is kept in Customer.
        /// </summary>
        public static void Init()
        {
            Mapper.CreateMap<CustomerDto, CustomerItem>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.CustomerName, opt => opt.MapFrom(src => src.CustomerName))
                .ForMember(dto => dto.CustomerRefNr, opt => opt.MapFrom(src => src.CustomerRefNr))
                .ForMember(dto => dto.IsDeleted, opt => opt.MapFrom(src => src.IsCustomerDeleted))
                .ForMember(dto => dto.Customer, opt => opt.MapFrom(src => src))
                .IgnoreUnmappedProperties().AssertConfigurationIsValid();
        }

        /// <summary>
        /// The parameter holds a customer despite its name.
        /// </summary>
        public static CustomerItem ToCustomerItem(this CustomerDto project)
        {
            return Mapper.Map<CustomerDto, CustomerItem>(project);
        }
    }
}
