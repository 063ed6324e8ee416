/*
 * Drives the assistant's login page. On a first forward navigation it checks that a default
 * database connection exists, asks the authentication service whether the stored login needs a
 * password, and fills in the logon name. NextStep forces pending bindings to update and copies the
 * name and hashed password into the shared TpSynchronizeServiceLocator.Authentication object. It
 * then validates again, checks the "sync@access" permission, and moves to the
 * choose-synchronization page only when no fault comes back. IsLoading is true for the length of
 * each asynchronous call. The derived flags ViewAuthentication and IsNextStepEnabled are
 * re-notified whenever their inputs change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Windows.Navigation;
using System.Windows.Input;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Client;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Synchronize.Core;
using TellaLin.Synchronize.Entities;
using TellaLin.Synchronize.NavigationEvents;
using TellaLin.Synchronize.Resources;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Synchronize.ViewModels
{
	public class StartPageViewModel : TpAssistantViewModel, IHandleMessage<NavigationCompletedEvent<StartPageViewModel>>
	{
		#region Constructors and Destructors

		public StartPageViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry)
		{
		}

		public override void Initialize()
		{
			// The user manual command can always run; its CanExecute handler unconditionally sets
			// true.
			UserManualCommand = RegisterCommand(ExecuteUserManualCommand, CanExecuteUserManualCommand, false);

			// The derived getters below have no stored value, so each source property is linked to
			// the property it feeds. Without these links the view would not refresh
			// ViewAuthentication or IsNextStepEnabled.
			AddPropertyChangedNotification(() => IsDefective, () => ViewAuthentication);
			AddPropertyChangedNotification(() => PasswordIsNeeded, () => ViewAuthentication);
			AddPropertyChangedNotification(() => IsDefective, () => IsNextStepEnabled);
			AddPropertyChangedNotification(() => IsLoading, () => IsNextStepEnabled);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Starts an asynchronous validation of the current shared authentication. The callback
		/// decides whether a password box is needed and stores the returned permissions.
		/// </summary>
		private void EvaluatePasswordProtection()
		{
			IsLoading = true;

			IoC.Kernel.Get<AuthenticationServiceDelegate>().Invoke(service => service.BeginValidateAuthentication(
				TpSynchronizeServiceLocator.Authentication
				, App.SynchronizeApplicationKeys
				, async =>
					{
						TpFault fault = null;
						List<string> permissions = null;
						// The fault arrives through the out parameter; permissions stays null if
						// the End call does not assign it.
						SecuredWebCall(service, () => permissions = service.EndValidateAuthentication(out fault, async));

						var authenticationFault = fault as TpAuthenticationFault;
						// This failure means a password is required for this login, not that the
						// check went wrong, so it switches on the password box instead of raising
						// an error.
						bool protect = authenticationFault != null && authenticationFault.Failure == AuthenticationFailure.PasswordRequired;

						if (protect)
						{
							// Clearing the fault sends PasswordRequired down the success branch.
							// For that fault, protect is true, fault becomes null, and
							// PasswordIsNeeded is set to true. Any other fault goes to Error and
							// leaves PasswordIsNeeded and Permissions unchanged.
							fault = null;
						}

						if (fault != null)
						{
							Error = fault.Message;
						}
						else
						{
							PasswordIsNeeded = protect;

							// A null permission list becomes an empty set, so Permissions is never
							// left null after a successful check.
							TpSynchronizeServiceLocator.Authentication.Permissions = permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();
						}

						IsLoading = false;
					}
				, null));
		}

		/// <summary>
		/// Unlike EvaluatePasswordProtection, every validation fault, including PasswordRequired,
		/// is passed to afterAction. Permissions are stored before CheckPermission runs, so the
		/// check sees the fresh set.
		/// </summary>
		private void CheckPassword(Action<TpFault> afterAction)
		{
			IsLoading = true;

			IoC.Kernel.Get<AuthenticationServiceDelegate>().Invoke(service => service.BeginValidateAuthentication(TpSynchronizeServiceLocator.Authentication, App.SynchronizeApplicationKeys,
				async =>
					{
						TpFault fault = null;
						List<string> permissions = null;
						SecuredWebCall(service, () => permissions = service.EndValidateAuthentication(out fault, async));

						TpSynchronizeServiceLocator.Authentication.Permissions = permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();
						// A validation fault takes precedence; only when there is none does the
						// result of CheckPermission for "sync@access" decide.
						fault = fault ?? CheckPermission(TpSynchronizeServiceLocator.Authentication, "sync@access");

						// afterAction runs before IsLoading is cleared, so the page still counts
						// as loading while the caller reacts.
						afterAction.Invoke(fault);

						IsLoading = false;
					}, null));
		}

		#endregion

		#region Properties

		public bool ViewAuthentication
		{
			get { return !IsDefective && PasswordIsNeeded; }
		}

		private const string TP_USERMANUAL = "http://www.vendor.example/doc/SyncAssistent-2.8-{0}.pdf";

		public bool PasswordIsNeeded
		{
			get { return GetPropertyValue(() => PasswordIsNeeded); }
			set
			{
				// Focus is requested only when SetPropertyValue returns true and the password box
				// is actually visible.
				if (SetPropertyValue(() => PasswordIsNeeded, value) && ViewAuthentication)
				{
					EventAggregator.PublishMessage(new SetFocusOnPasswordBoxEvent());
				}
			}
		}

		#endregion

		public override bool IsNextStepEnabled
		{
			get { return !IsLoading && !IsDefective; }
		}

		public override bool IsPreviousStepEnabled
		{
			get { return false; }
		}

		/// <summary>
		/// ForceBindingUpdateEvent is published before LogonName and Password are read.
		/// </summary>
		public override void NextStep()
		{
			EventAggregator.PublishMessage(new ForceBindingUpdateEvent());

			TpSynchronizeServiceLocator.Authentication.TpUser = LogonName;

			// An empty password leaves any hash already stored on the shared authentication in
			// place.
			if (!String.IsNullOrEmpty(Password))
			{
				TpSynchronizeServiceLocator.Authentication.TpHashedPwd = PrilaVia.Utils.Md5Crypt.ComputeHash(Password);
			}

			CheckPassword(fault =>
				{
					// On a fault the page stays put and shows the fault message; on success
					// LogonFailure is reset to an empty string.
					LogonFailed = fault != null;
					LogonFailure = fault != null ? fault.Message : String.Empty;

					if (!LogonFailed)
					{
						EventAggregator.PublishMessage(new NavigateToChooseSynchronizationPage());
					}
				});
		}

		public override void InitializePage(object extraData)
		{
			base.InitializePage(extraData);
		}

		public bool LogonFailed
		{
			get { return GetPropertyValue(() => LogonFailed); }
			set { SetPropertyValue(() => LogonFailed, value); }
		}

		public string LogonFailure
		{
			get { return GetPropertyValue(() => LogonFailure); }
			set { SetPropertyValue(() => LogonFailure, value); }
		}

		public string LogonName
		{
			get { return GetPropertyValue(() => LogonName); }
			set { SetPropertyValue(() => LogonName, value); }
		}

		public string Password
		{
			get { return GetPropertyValue(() => Password); }
			set { SetPropertyValue(() => Password, value); }
		}

		public ICommand UserManualCommand
		{
			get { return GetPropertyValue(() => UserManualCommand); }
			set { SetPropertyValue(() => UserManualCommand, value); }
		}

		#region commands

		public void CanExecuteUserManualCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public void ExecuteUserManualCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// The UI culture's two-letter language, in lower case, fills the {0} placeholder, e.g.
			// German gives "de".
			string userManual = String.Format(TP_USERMANUAL, CurrentUiCulture.TwoLetterISOLanguageName.ToLowerInvariant());

			try
			{
				// The address is passed as the process file name; any failure to start is shown
				// through Error rather than thrown.
				new Process { StartInfo = { FileName = userManual } }.Start();
			}
			catch (Exception ex)
			{
				Error = ex.Message;
			}
		}

		#endregion

		public void Handle(NavigationCompletedEvent<StartPageViewModel> message)
		{
			// Back, forward and refresh navigations return here, so the connection check and
			// password evaluation run only on a new navigation.
			if (message.NavigationMode != NavigationMode.New)
			{
				return;
			}

			// Without a default connection, the page shows a validation error and makes no service
			// call.
			if (ClientFactory.TpClientGuiProvider.GetDefaultConnection().IsEmpty)
			{
				Error = Resource.Validation_NoDbConnectionSet;
				return;
			}

			EvaluatePasswordProtection();
			// The logon name is read from the shared authentication right after the asynchronous
			// check has been started.
			LogonName = TpSynchronizeServiceLocator.Authentication.TpUser;
		}
	}
}
