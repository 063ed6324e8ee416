/*
 * Holds the filter settings for active time entries on top of paging state: three on/off switches,
 * the filtered project, task and user lists, and single ids. Each list lives in one typed stub
 * array. The array is exposed directly through public properties and again as interface lists
 * through explicit implementations, so both views read and write the same field.
 */
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils;

using TellaLin.Dao.Core;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;

namespace TellaLin.Dao.TimeEntries
{
  public class ActiveTimeEntryFilterStub : PagingContextStub, IActiveTimeEntryFilter
  {
    public bool FilterProjects { get; set; }

    public bool FilterTasks { get; set; }

    public bool FilterUsers { get; set; }

    public TaskStub[] FilteredTasks
    {
      get
      {
        return filteredTasks;
      }
      set
      {
        filteredTasks = value;
      }
    }

    public ProjectStub[] FilteredProjects
    {
      get
      {
        return filteredProjects;
      }
      set
      {
        filteredProjects = value;
      }
    }

    public UserStub[] FilteredUsers
    {
      get
      {
        return filteredUsers;
      }
      set
      {
        filteredUsers = value;
      }
    }

    /// <summary>
    /// The arrays start empty, so the interface getters and readers of the public properties see no
    /// items rather than null by default.
    /// </summary>
    private ProjectStub[] filteredProjects = new ProjectStub[0];
    private TaskStub[] filteredTasks = new TaskStub[0];
    private UserStub[] filteredUsers = new UserStub[0];

    List<IProject> IActiveTimeEntryFilter.FilteredProjects
    {
      get
      {
        if (filteredProjects == null)
        {
          return new List<IProject>();
        }
        // ToList builds a new list on every read, so adding to the returned list changes nothing;
        // a caller must assign a list back for the change to stick.
        return filteredProjects.Cast<IProject>().ToList();
      }
      set
      {
        // A null list is stored as an empty array; otherwise the items go through CloneCollection
        // into the stub type before being stored.
        filteredProjects = (value != null) ? value.CloneCollection<ProjectStub, IProject>().ToArray() : new ProjectStub[0];
      }
    }

    List<ITask> IActiveTimeEntryFilter.FilteredTasks
    {
      get
      {
        if (filteredTasks == null)
        {
          return new List<ITask>();
        }
        return filteredTasks.Cast<ITask>().ToList();
      }
      set
      {
        filteredTasks = (value != null) ? value.CloneCollection<TaskStub, ITask>().ToArray() : new TaskStub[0];
      }
    }

    List<IUser> IActiveTimeEntryFilter.FilteredUsers
    {
      get
      {
        if (filteredUsers == null)
        {
          return new List<IUser>();
        }
        return filteredUsers.Cast<IUser>().ToList();
      }
      set
      {
        filteredUsers = (value != null) ? value.CloneCollection<UserStub, IUser>().ToArray() : new UserStub[0];
      }
    }

    public System.Guid UserId { get; set; }

    public System.Guid ProjectId { get; set; }

    public System.Guid TaskId { get; set; }
  }
}
