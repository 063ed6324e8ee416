/*
 * Search criteria for projects on top of ICoreEntitySearch: name and free-text matching, a user,
 * an explicit id list, a lifecycle and a parent. Flags ask for tasks, user relations and customer
 * data to be loaded with the results.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    public interface IProjectSearch : ICoreEntitySearch
    {
        string ProjectName { get; set; }
        string GenericSearch { get; set; }
        Guid UserId { get; set; }
        bool InTimeFrame { get; set; }
        bool EnrichWithTasks { get; set; }
        bool EnrichWithUserRelations { get; set; }
        List<Guid> ProjectIds { get; set; }
        ProjectLifeCycle ProjectLifeCycle { get; set; }
        /// <summary>
        /// Nullable here, unlike ParentProjectId on IProject, so a search can leave the parent out.
        /// </summary>
        Guid? ParentProjectId { get; set; }
        bool EnrichWithUserDefinedCustomer { get; set; }
    }
}
