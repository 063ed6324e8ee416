using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Dao.Customers;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The customers time entries are booked for.
    /// </summary>
    public class CustomerServiceImpl : ServiceImplBase, Contracts.ICustomerService
    {
        /// <summary>
        /// The customers not deleted whose name starts with the template's name, a page of them when
        /// paging.
        /// </summary>
        public List<CustomerDto> SearchActiveCustomers(out TpFault fault, TpAuthentication authentication, CustomerSearchDto templateCustomer)
        {
            return Execute(authentication, CorePermissions.CAN_ACCESS_CUSTOMERS, out fault, connection =>
            {
                var search = new CustomerSearchStub { CustomerName = templateCustomer.CustomerName, IsCustomerDeleted = false };
                var customers = Factory.CustomerService.SearchCustomers(connection, search).Select(c => Mapper.Map<ICustomer, CustomerDto>(c));
                return Page(customers, templateCustomer.UsePaging, templateCustomer.Page, templateCustomer.PageSize).ToList();
            });
        }
    }
}
