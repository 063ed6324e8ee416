/*
 * Carries a lifecycle mask that CheckableProjectItem.Handle reads flag by flag into its
 * show-filters.
 */
using TellaLin.Enums.Projects;

namespace TellaLin.Wpf.Common.UI.Events {
  public class ShowProjectsEvent {

    public ShowProjectsEvent(ProjectLifeCycle lifeCycle) {
      ShowProjectLifeCycle = lifeCycle;
    }

    public ProjectLifeCycle ShowProjectLifeCycle { get; private set; }
  }
}
