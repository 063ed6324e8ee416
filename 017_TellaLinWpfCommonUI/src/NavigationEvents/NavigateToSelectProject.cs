/*
 * Selection request: SelectedProjectId is the current choice going in, and DialogResult with the
 * chosen ProjectDto in Result come back out.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectProject
    {
        public NavigateToSelectProject(Guid currentlySelectedProjectId)
        {
            SelectedProjectId = currentlySelectedProjectId;
        }

        public bool DialogResult { get; set; }

        //input
        public Guid SelectedProjectId { get; set; }

        //output
        public ProjectDto Result { get; set; }
    }
}
