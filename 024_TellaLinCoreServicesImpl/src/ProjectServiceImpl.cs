using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The projects the caller may book on, with their tasks.
    /// </summary>
    public class ProjectServiceImpl : ServiceImplBase, Contracts.IProjectService
    {
        /// <summary>
        /// The projects in the search's life cycle whose name or description contains its text, with
        /// their tasks and customers if asked for; a page of them when paging.
        /// </summary>
        public List<ProjectDto> SearchAuthorizedProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria)
        {
            return Execute(authentication, CorePermissions.CAN_DOWNLOAD_PROJECTS, out fault, connection =>
            {
                var search = new ProjectSearchStub { GenericSearch = searchCriteria.GenericSearch, ProjectLifeCycle = searchCriteria.ProjectLifeCycle, EnrichWithTasks = searchCriteria.EnrichWithTasks };
                var projects = Factory.ProjectService.SearchAuthorizedProjects(connection, search, IdentityId);
                var customers = searchCriteria.EnrichWithUserDefinedCustomer ? Factory.CustomerService.SearchCustomers(connection, new CustomerSearchStub()) : new List<ICustomer>();
                return Page(projects, searchCriteria.UsePaging, searchCriteria.Page, searchCriteria.PageSize).Select(p => ToProjectDto(p, customers)).ToList();
            });
        }

        /// <summary>
        /// The project with its tasks and customer; null if there is none with the id.
        /// </summary>
        public ProjectDto LoadProject(out TpFault fault, TpAuthentication authentication, Guid projectId)
        {
            return Execute(authentication, CorePermissions.CAN_DOWNLOAD_PROJECTS, out fault, connection =>
            {
                var project = Factory.ProjectService.LoadProject(connection, projectId);
                return project == null ? null : ToProjectDto(project, Factory.CustomerService.SearchCustomers(connection, new CustomerSearchStub()));
            });
        }

        /// <summary>
        /// Stores a new or a changed project with its own tasks (Watcher's edit projects).
        /// </summary>
        public ProjectDto SaveProject(out TpFault fault, TpAuthentication authentication, ProjectDto project)
        {
            return Execute(authentication, CorePermissions.CAN_MANAGE_PROJECTS, out fault, connection =>
            {
                var saved = Factory.ProjectService.SaveProject(connection, Mapper.Map<ProjectDto, ProjectStub>(project));
                return ToProjectDto(saved, Factory.CustomerService.SearchCustomers(connection, new CustomerSearchStub()));
            });
        }

        private static ProjectDto ToProjectDto(IProject project, List<ICustomer> customers)
        {
            var dto = MappingDefinitions.ToProjectDto(project);
            var customer = customers.FirstOrDefault(c => c.Id == project.CustomerId);
            dto.Customer = customer == null ? null : Mapper.Map<ICustomer, CustomerDto>(customer);
            return dto;
        }
    }
}
