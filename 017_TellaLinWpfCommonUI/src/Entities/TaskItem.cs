/*
 * Task row for a picker, with a description-based text filter and a time entry usage type.
 */
using System;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class TaskItem : TpViewModelBase, IItemFilter {

    public TaskItem(IClientRegistry clientRegistry) : base(clientRegistry) { }
    public string Description { get; set; }

    public Guid Id { get; set; }

    public bool IsDeleted { get; set; }
    public Enums.TimeEntries.TimeEntryType Usage { get; set; }

    public override void Initialize() {}

    public override void InitializePage(object extraData) {}

    /// <summary>
    /// Case-insensitive substring match on the description. An empty filter, or a task with no
    /// description, is always accepted.
    /// </summary>
    public bool IsValueAccepted(string filter) {
      return
        string.IsNullOrEmpty(filter) ||
        string.IsNullOrEmpty(Description) ||
        Description.ToLower().Contains(filter.ToLower());
    }
  }
}
