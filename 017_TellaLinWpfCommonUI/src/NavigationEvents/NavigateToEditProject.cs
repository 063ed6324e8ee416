/*
 * Edit request for one project: ProjectId and Authentication go in, and DialogResult and a
 * ProjectDto in Result come back. Unlike the other requests here that carry authentication,
 * Authentication has a public setter, so it can change after construction.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditProject
    {
        public NavigateToEditProject(TpAuthentication authentication, Guid projectId)
        {
            Authentication = authentication;
            ProjectId = projectId;
        }

        public TpAuthentication Authentication { get; set; }

        public bool DialogResult { get; set; }

        //input
        public Guid ProjectId { get; set; }

        //output
        public ProjectDto Result { get; set; }

    }
}
