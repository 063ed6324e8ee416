/*
 * Mutable message pairing a dialog's outcome flag with the resulting project data.
 */
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents {
	public class NavigateToAddProject {
		public bool DialogResult { get; set; }
		public ProjectDto Result { get; set; }
	}
}
