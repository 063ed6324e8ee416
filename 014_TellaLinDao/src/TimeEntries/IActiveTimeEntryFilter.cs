/*
 * Filter for running time entries. It has lists of projects, tasks and users, each with a bool
 * that switches that list on, plus single user, project and task ids.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;

namespace TellaLin.Dao.TimeEntries
{
    public interface IActiveTimeEntryFilter : ICoreEntitySearch
    {
        List<IProject> FilteredProjects { get; set; }
        List<ITask> FilteredTasks { get; set; }
        List<IUser> FilteredUsers { get; set; }
        bool FilterProjects { get; set; }
        bool FilterTasks { get; set; }
        bool FilterUsers { get; set; }
        Guid UserId { get; set; }
        Guid ProjectId { get; set; }
        Guid TaskId { get; set; }
    }
}
