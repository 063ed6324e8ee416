/*
 * Wraps a task DTO as a checkable list row that collapses once deleted. It offers deletion only
 * while not deleted and only when task management was allowed at construction. Description and
 * TaskNameId are plain copies. Only IsDeleted goes through the base class property store, and it
 * is registered against the two computed properties that read it.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Extensions.CheckedList;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class CheckableTaskItem : CheckableListItem<TaskDto> {
    public CheckableTaskItem(TaskDto task, bool allowedToManageTasks) : base(task) {
      Description = task.TaskDescription;
      IsDeleted = task.IsDeleted;
      TaskNameId = task.TaskNameId;
      this.allowedToManageTasks = allowedToManageTasks;
      this.AddPropertyChangedNotification(() => IsDeleted, () => ContentVisibility);
      this.AddPropertyChangedNotification(() => IsDeleted, () => CanDeleteTasks);
    }

    public bool IsDeleted {
      get { return GetPropertyValue<bool>(() => IsDeleted); }
      set { SetPropertyValue(() => IsDeleted, value); }
    }

    public string Description { get; set; }

    public string TaskNameId { get; set; }

    public Visibility ContentVisibility {
      get {
        if (IsDeleted) {
          return Visibility.Collapsed;
        }
        return Visibility.Visible;
      }
    }

    public bool CanDeleteTasks {
      get {
        return !IsDeleted && allowedToManageTasks;
      }
    }

    public Cursor Cursor {
      get {
        return allowedToManageTasks == false ? Cursors.Arrow : Cursors.Hand;
      }
    }

    /// <summary>
    /// Assigned only in the constructor; CanDeleteTasks and Cursor read it.
    /// </summary>
    private bool allowedToManageTasks;
  }
}
