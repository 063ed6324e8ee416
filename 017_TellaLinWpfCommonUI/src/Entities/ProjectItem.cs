/*
 * View-model for a project in pickers and save dialogs, holding the project fields alongside the
 * backing DTO and its task items, with a text filter over name and description.
 */
using System;
using System.Collections.ObjectModel;
using PrilaVia.Utils;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class ProjectItem : TpViewModelBase, IItemFilter, IEntity {

    public ProjectItem(IClientRegistry clientRegistry) : base(clientRegistry) {}

    public ObservableCollection<TaskItem> Tasks { get; set; }

    public Guid Id { get; set; }

    public bool IsNew { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Example: Name "Alpha" with Description "Phase 2" gives "Alpha, Phase 2"; an empty
    /// description gives just "Alpha".
    /// </summary>
    public string SaveAsName {
      get { return Description.IsNullOrEmpty() ? Name : string.Format("{0}, {1}", Name, Description); }
    }

    /// <summary>
    /// Reads ProjectBacking, so that property has to be assigned before this getter is used; it
    /// uses the same "name, description" format as SaveAsName.
    /// </summary>
    public string ParentProjectDisplayName {
      get { return ProjectBacking.ParentProjectDescription.IsNullOrEmpty() ? ProjectBacking.ParentProjectName :
        string.Format("{0}, {1}", ProjectBacking.ParentProjectName, ProjectBacking.ParentProjectDescription); }
    }

    public ProjectDto ProjectBacking { get; set; }

    public bool IsSupplementary { get; set; }

    public bool DontInheritCommonTasks { get; set; }

    public long BackgroundColor { get; set; }

    public long TextColor { get; set; }

    public ProjectLifeCycle LifeCycle { get; set; }
    
    public DateTime? StartDate { get; set; }
    
    public DateTime? EndDate { get; set; }
    
    public string CostCenter { get; set; }

    public override void Initialize() {}

    public override void InitializePage(object extraData) {}

    /// <summary>
    /// A null filter, name or description each becomes an empty string before comparison. An empty
    /// filter accepts every project; otherwise the lowercased filter has to occur in the name or in
    /// the description.
    /// </summary>
    public bool IsValueAccepted(string filter) {
      var filterLower = filter?.ToLower() ?? string.Empty;
      var descriptionLower = Description?.ToLower() ?? string.Empty;
      var nameLower = Name?.ToLower() ?? string.Empty;

      return filterLower == string.Empty || nameLower.Contains(filterLower) || descriptionLower.Contains(filterLower);
    }
  }
}
