/*
 * Request that carries a fixed authentication object in. It brings back a DialogResult flag and a
 * ProjectDto in Result, both set by whoever handles it.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateProject
    {
        public NavigateToCreateProject(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public TpAuthentication Authentication { get; private set; }
        public bool DialogResult { get; set; }
        public ProjectDto Result { get; set; }
    } 
}
