/*
 * Request holding a fixed authentication object and a DialogResult flag that is false until a
 * handler sets it.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditWorkdayModels
    {
        public NavigateToEditWorkdayModels(TpAuthentication authentication)
        {
            Authentication = authentication;
        }

        public TpAuthentication Authentication { get; private set; }
        public bool DialogResult { get; set; }
    } 
}
