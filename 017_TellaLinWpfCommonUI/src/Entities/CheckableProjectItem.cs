/*
 * Wraps a project DTO as a checkable list row whose visibility depends on two things: its own
 * lifecycle state and a set of show-filters that arrive through ShowProjectsEvent. The constructor
 * copies the name, the description and four lifecycle flags from the DTO. It starts with active
 * and planned projects shown and done and deleted ones hidden. It then registers the computed
 * properties with AddPropertyChangedNotification against each flag and filter they read. Handle
 * rewrites the four filters from a lifecycle mask. The management permission passed at
 * construction gates deletion and picks the cursor.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Extensions.CheckedList;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class CheckableProjectItem : CheckableListItem<ProjectDto>, IHandleMessage<ShowProjectsEvent> {

    /// <summary>
    /// Set once in the constructor and readonly afterwards; CanDeleteProjects and Cursor both read
    /// it.
    /// </summary>
    private readonly bool allowedToManageProjects;

    public CheckableProjectItem(ProjectDto project, bool allowedToManageProjects) : base(project) {
      ProjectName = project.ProjectName;
      ProjectDescription = project.ProjectDescription;
      // Each flag is an exact equality test, so a lifecycle value equal to none of the four leaves
      // all flags false, and ContentVisibility then returns Visible whatever the filters say.
      IsDeleted = project.ProjectLifeCycle == ProjectLifeCycle.Deleted;
      IsDone = project.ProjectLifeCycle == ProjectLifeCycle.Done;
      IsActive = project.ProjectLifeCycle == ProjectLifeCycle.Active;
      IsPlanning = project.ProjectLifeCycle == ProjectLifeCycle.Planning;
      this.allowedToManageProjects = allowedToManageProjects;

      // Default filter state until a ShowProjectsEvent is handled: active and planned rows
      // visible, done and deleted rows collapsed.
      ShowActiveProjects = true;
      ShowPlannedProjects = true;
      ShowDoneProjects = false;
      ShowDeletedProjects = false;

      // ContentVisibility and CanDeleteProjects are computed rather than stored, so each one is
      // registered here against every stored property its getter reads.
      this.AddPropertyChangedNotification(() => IsDeleted, () => CanDeleteProjects);
      this.AddPropertyChangedNotification(() => IsDone, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => IsActive, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => IsPlanning, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => IsDeleted, () => ContentVisibility);

      // The filters feed ContentVisibility as well, so they are registered just like the lifecycle
      // flags.
      this.AddPropertyChangedNotification(() => ShowDeletedProjects, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => ShowPlannedProjects, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => ShowActiveProjects, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => ShowDoneProjects, () => ContentVisibility);
    }

    public string ProjectDescription {
      get { return GetPropertyValue<string>(() => ProjectDescription); }
      set { SetPropertyValue(() => ProjectDescription, value); }
    }

    public bool IsDeleted {
      get { return GetPropertyValue<bool>(() => IsDeleted); }
      set { SetPropertyValue(() => IsDeleted, value); }
    }

    public bool IsDone {
      get { return GetPropertyValue<bool>(() => IsDone); }
      set { SetPropertyValue(() => IsDone, value); }
    }

    public bool IsPlanning {
      get { return GetPropertyValue<bool>(() => IsPlanning); }
      set { SetPropertyValue(() => IsPlanning, value); }
    }

    public bool IsActive {
      get { return GetPropertyValue<bool>(() => IsActive); }
      set { SetPropertyValue(() => IsActive, value); }
    }

    public string ProjectName {
      get { return GetPropertyValue<string>(() => ProjectName); }
      set { SetPropertyValue(() => ProjectName, value); }
    }

    /// <summary>
    /// Collapsed as soon as one of the row's lifecycle flags is set while its matching filter is
    /// off; otherwise Visible. Example: a Done project with ShowDoneProjects false is collapsed,
    /// and after a mask containing Done is handled it becomes visible.
    /// </summary>
    public Visibility ContentVisibility {
      get {
        if (IsDeleted && ShowDeletedProjects == false) {
          return Visibility.Collapsed;
        }
        if (IsDone && !ShowDoneProjects) {
          return Visibility.Collapsed;
        }
        if (IsActive && !ShowActiveProjects) {
          return Visibility.Collapsed;
        }
        if (IsPlanning && !ShowPlannedProjects) {
          return Visibility.Collapsed;
        }
        return Visibility.Visible;
      }
    }

    public bool ShowDeletedProjects {
      get { return GetPropertyValue<bool>(() => ShowDeletedProjects); }
      set { SetPropertyValue(() => ShowDeletedProjects, value); }
    }

    public bool ShowDoneProjects {
      get { return GetPropertyValue<bool>(() => ShowDoneProjects); }
      set { SetPropertyValue(() => ShowDoneProjects, value); }
    }

    public bool ShowActiveProjects {
      get { return GetPropertyValue<bool>(() => ShowActiveProjects); }
      set { SetPropertyValue(() => ShowActiveProjects, value); }
    }

    public bool ShowPlannedProjects {
      get { return GetPropertyValue<bool>(() => ShowPlannedProjects); }
      set { SetPropertyValue(() => ShowPlannedProjects, value); }
    }

    /// <summary>
    /// Each filter turns on when its lifecycle bit is present in the mask, so the event value is
    /// read as a combination of flags. For example, a mask of Active | Planning gives the same
    /// filter state as the constructor defaults.
    /// </summary>
    public void Handle(ShowProjectsEvent message) {
      ShowDeletedProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Deleted) == ProjectLifeCycle.Deleted;
      ShowDoneProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Done) == ProjectLifeCycle.Done;
      ShowActiveProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Active) == ProjectLifeCycle.Active;
      ShowPlannedProjects = (message.ShowProjectLifeCycle & ProjectLifeCycle.Planning) == ProjectLifeCycle.Planning;
    }

    /// <summary>
    /// True only for a row that is not deleted and only when managing projects was allowed at
    /// construction.
    /// </summary>
    public bool CanDeleteProjects {
      get {
        return !IsDeleted && allowedToManageProjects;
      }
    }

    /// <summary>
    /// Hand cursor when management is allowed, plain arrow otherwise.
    /// </summary>
    public Cursor Cursor {
      get {
        return allowedToManageProjects == false ? Cursors.Arrow : Cursors.Hand;
      }
    }
  }
}
