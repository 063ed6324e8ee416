/*
 * Checks the lookups the editors choose from: customer search, project search with tasks and
 * customer, loading one project, and active common tasks. Every test gets its own licensed
 * database holding an Edit user anna, in whose name every service call is made. Deleted customers
 * and deleted tasks are left out of the results.
 */
using System;
using System.Linq;
using TellaLin.Business.Services.Entities;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// What the editors choose from: customers (CustomerServiceImpl), projects (ProjectServiceImpl)
    /// and common tasks (CommonTaskServiceImpl).
    /// </summary>
    public class CatalogueServiceTests : IDisposable
    {
        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        /// <summary>
        /// Field initializers run before the constructor body, so this logon is built before anna's
        /// user is created; it is only used by the tests, which run afterwards.
        /// </summary>
        private readonly TpAuthentication anna = ServicesDatabase.LogOn("anna");

        public CatalogueServiceTests()
        {
            db.CreateUser("anna", UserRights.Edit);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void CustomersAreFoundByTheStartOfTheirNameUnlessDeleted()
        {
            // One active customer with a reference number, one deleted customer with the same
            // prefix, and one other active customer.
            db.Store(new Customer { CustomerName = "Acme", CustomerRefNr = "1" }, new Customer { CustomerName = "Acme Old", IsCustomerDeleted = true },
                new Customer { CustomerName = "Bolt" });

            TpFault fault;
            // The search "acm" finds "Acme", so matching ignores case and uses the start of the
            // name. The deleted "Acme Old" is left out.
            var found = new CustomerServiceImpl().SearchActiveCustomers(out fault, anna, new CustomerSearchDto { CustomerName = "acm" });
            Assert.Equal(new[] { "Acme" }, found.Select(c => c.CustomerName));
            Assert.Equal("1", found[0].CustomerRefNr);
            // An empty search returns every customer that is not deleted: Acme and Bolt, so 2.
            Assert.Equal(2, new CustomerServiceImpl().SearchActiveCustomers(out fault, anna, new CustomerSearchDto()).Count);
        }

        [Fact]
        public void ProjectsAreSearchedByTextAndLifeCycleWithTheirTasksAndCustomer()
        {
            var acme = new Customer { CustomerName = "Acme" };
            db.Store(acme);
            var alpha = db.CreateProject("Alpha", "Design");
            // The customer link is set after the project is created, so the project is saved again
            // to store it.
            alpha.CustomerId = acme.Id;
            TellaLin.Business.Factory.ProjectService.SaveProject(db.Connection, alpha);
            db.CreateProject("Beta");
            db.Store(new ProjectTask { TaskName = "Meeting" }, new ProjectTask { TaskName = "Gone", IsDeleted = true });

            TpFault fault;
            var service = new ProjectServiceImpl();
            // The uppercase "ALP" still matches Alpha. The enrich flags load its task list,
            // holding the one task Design, and its customer.
            var search = new ProjectSearchDto { GenericSearch = "ALP", ProjectLifeCycle = ProjectLifeCycle.Active, EnrichWithTasks = true, EnrichWithUserDefinedCustomer = true };
            var found = Assert.Single(service.SearchAuthorizedProjects(out fault, anna, search));
            Assert.Equal("Design", found.TaskList.Single().TaskNameId);
            Assert.Equal("Acme", found.Customer.CustomerName);
            // Without a text filter, the search for active projects is expected to return three
            // here.
            Assert.Equal(3, service.SearchAuthorizedProjects(out fault, anna, new ProjectSearchDto { ProjectLifeCycle = ProjectLifeCycle.Active }).Count);
            Assert.Equal("Alpha", service.LoadProject(out fault, anna, alpha.Id).ProjectName);

            // The deleted task "Gone" is not returned.
            Assert.Equal(new[] { "Meeting" }, new CommonTaskServiceImpl().GetActiveCommonTasks(out fault, anna).Select(t => t.TaskNameId));
        }
    }
}
