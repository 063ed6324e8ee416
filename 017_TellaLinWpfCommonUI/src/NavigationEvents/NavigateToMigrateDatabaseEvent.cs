/*
 * Subclass of EnterPasswordEvent that passes authentication, the automatic-logon flag and the
 * callback to the base unchanged. It adds no members, so only its type differs from the base.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Events;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToMigrateDatabaseEvent : EnterPasswordEvent
    {
        public NavigateToMigrateDatabaseEvent(TpAuthentication authentication, bool isAutomaticLogon, Action<bool?> afterAction) : base(authentication, isAutomaticLogon, afterAction)
        {
        }
    }
}
