using System;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Events {
  /// <summary>
  /// The constructor used fixes the mode: without a project it is the last used project, with one
  /// it is the user-defined project.
  /// </summary>
  public class SelectDefaultProjectModeEvent {

    public SelectDefaultProjectModeEvent(Guid uniquePageId) {
      DefaultProjectMode = DefaultProjectMode.LastUsedProject;
      UniquePageId = uniquePageId;
    }

    /// <summary>
    /// Project and task may still be null here; only the mode tells the two cases apart.
    /// </summary>
    public SelectDefaultProjectModeEvent(Guid uniquePageId, ProjectItem currentProject, TaskItem currentTask) {
      DefaultProjectMode = DefaultProjectMode.UserDefinedProject;
      UniquePageId = uniquePageId;
      CurrentProject = currentProject;
      CurrentTask = currentTask;
    }

    public ProjectItem CurrentProject { get; private set; }

    public TaskItem CurrentTask { get; private set; }

    /// <summary>
    /// Lets a receiver match the reply to the page that asked for it.
    /// </summary>
    public Guid UniquePageId { get; private set; }

    public DefaultProjectMode DefaultProjectMode { get; private set; }
  }
}
