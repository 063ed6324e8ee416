/*
 * Immutable message pairing an authentication object with an Action named NavigateToEnterPassword.
 * Both come only from the constructor and are stored as given, so either may be null.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToChangePassword
    {
        public NavigateToChangePassword(TpAuthentication authentication, Action navigateToEnterPassword)
        {
            Authentication = authentication;
            NavigateToEnterPassword = navigateToEnterPassword;
        }

        public TpAuthentication Authentication { get; private set; }
        public Action NavigateToEnterPassword { get; private set; }
    }
}
