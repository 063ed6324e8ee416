/*
 * EnterPasswordEvent subclass that forwards its arguments to the base and adds a LogonName taken
 * from the authentication.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Events;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToStartupUserProfile : EnterPasswordEvent
    {
        public NavigateToStartupUserProfile(TpAuthentication authentication, bool isAutomaticLogon, Action<bool?> afterAction) : base(authentication, isAutomaticLogon, afterAction)
        {
            // Read once at construction, so LogonName keeps this value even if TpUser changes
            // later.
            LogonName = authentication.TpUser;
        }

        public string LogonName { get; private set; }
    }
}
