/*
 * Message carrying an authentication object, a flag for automatic logon and a callback taking a
 * nullable bool, all fixed at construction.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.Events {
  public class EnterPasswordEvent {

    public EnterPasswordEvent(TpAuthentication authentication, bool isAutomaticLogon, Action<bool?> afterAction) {
      Authentication = authentication;
      Action = afterAction;
      IsAutomaticLogon = isAutomaticLogon;
    }

    public TpAuthentication Authentication { get; private set; }

    public Action<bool?> Action { get; private set; }

    public bool IsAutomaticLogon { get; private set; }
  }
}
