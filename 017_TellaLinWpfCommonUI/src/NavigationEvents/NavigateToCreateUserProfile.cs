/*
 * Request carrying a fixed authentication object. DialogResult is a nullable flag, so it stays
 * null until a handler assigns true or false.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateUserProfile
    {
        public NavigateToCreateUserProfile(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public bool? DialogResult { get; set; }
        public TpAuthentication Authentication { get; private set; }
    }
}
