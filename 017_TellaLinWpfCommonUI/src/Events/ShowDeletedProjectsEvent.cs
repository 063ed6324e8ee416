/*
 * Immutable message carrying one flag for whether deleted projects should be shown, set only by
 * its constructor.
 */
namespace TellaLin.Wpf.Common.UI.Events {
	public class ShowDeletedProjectsEvent {
		public ShowDeletedProjectsEvent(bool showDeletedProjects) {
			ShowDeletedProjects = showDeletedProjects;
		}

		public bool ShowDeletedProjects { get; private set; }
	}
}
