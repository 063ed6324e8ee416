/*
 * Serves customer lookup: SearchCustomers loads all customer rows, filters and sorts them in
 * memory and copies each into a CustomerStub through CopyColumns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Business.Services.Entities;
using TellaLin.Dao;
using TellaLin.Dao.Customers;
using TellaLin.Interfaces.CustomerService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The customers the time entries and projects are booked for.
    /// </summary>
    public class CustomerService : CoreServiceBase, ICustomerService
    {
        /// <summary>
        /// The customers whose name starts with the template's name (ignoring case; none: all), by
        /// name; a template with IsCustomerDeleted set finds only those deleted or not.
        /// </summary>
        public List<ICustomer> SearchCustomers(ITellaLinConnection connection, ICustomerSearch templateCustomer)
        {
            // A null name becomes empty, and every string starts with the empty string, so an
            // empty name matches all customers. "ab" matches "Abacus" and "ABBEY".
            var name = templateCustomer.CustomerName ?? string.Empty;
            using (var mapper = CreateMapper(connection))
            {
                // ToList loads every customer first, so the name and deleted filters run in .NET
                // rather than in the database. A null CustomerName counts as empty and matches
                // only an empty search name. OrderBy uses the default culture-sensitive
                // comparison, which puts null names first.
                return mapper.Query<Customer>().ToList()
                    .Where(c => (c.CustomerName ?? string.Empty).StartsWith(name, StringComparison.InvariantCultureIgnoreCase)
                                && (templateCustomer.IsCustomerDeleted == null || c.IsCustomerDeleted == templateCustomer.IsCustomerDeleted))
                    .OrderBy(c => c.CustomerName)
                    .Select(c => (ICustomer)CopyColumns(c, new CustomerStub())).ToList();
            }
        }

        public ICustomer CreateCustomer(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public List<ICustomer> SaveCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers)
        {
            throw new NotImplementedException();
        }

        public List<ICustomer> ImportCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers)
        {
            throw new NotImplementedException();
        }

        public List<ICustomer> LoadCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds)
        {
            throw new NotImplementedException();
        }

        public void DeleteCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds)
        {
            throw new NotImplementedException();
        }

        public void MarkCustomersAsDeleted(ITellaLinConnection connection, IEnumerable<Guid> customerIds)
        {
            throw new NotImplementedException();
        }
    }
}
