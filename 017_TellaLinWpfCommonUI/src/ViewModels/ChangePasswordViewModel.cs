#region

using System;
using System.Collections.Generic;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Wpf.Extensions.Resources;

#endregion

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// View-Model can be used to change password of user.
    /// </summary>
    public class ChangePasswordViewModel : TpViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Function to request Authentication Service.
        /// </summary>
        private Func<AuthenticationServiceDelegate> authenticationServiceFunc;

        #endregion
        #region Construction

        /// <summary>
        /// Defines ViewModel to change password.
        /// </summary>
        public ChangePasswordViewModel()
            : this(null)
        {
        }

        /// <summary>
        /// Defines ViewModel to change (set) a new password.
        /// </summary>
        /// <param name="authenticationService">The Authentication Service:TpAuthenticationService(Remote)</param>
        public ChangePasswordViewModel(Func<AuthenticationServiceDelegate> authenticationService)
            : base(null, null, null)
        {
            // With no factory given, the service is resolved from the IoC kernel each time the
            // factory runs, not once at construction.
            authenticationServiceFunc = authenticationService ?? (() => IoC.Kernel.Get<AuthenticationServiceDelegate>());
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Service Instance to invoke authentication service functions.
        /// </summary>
        public AuthenticationServiceDelegate AuthenticationService
        {
            // Nothing is cached: every read of this property calls the factory again.
            get { return authenticationServiceFunc(); }
        }

        /// <summary>
        /// Gets or sets the actual password.
        /// </summary>
        public string Password
        {
            get { return GetPropertyValue(() => Password); }
            set { SetPropertyValue(() => Password, value, NotifyChangeType.Auto); }
        }

        /// <summary>
        /// Gets or sets the password retest.
        /// </summary>
        public string PasswordRetest
        {
            get { return GetPropertyValue(() => PasswordRetest); }
            set { SetPropertyValue(() => PasswordRetest, value, NotifyChangeType.Auto); }
        }

        #endregion

        #region IPageViewModel Overrides

        /// <summary>
        /// Initializes the page with extra passed data from navigation.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            //  No more extra information is optional given!    
            var navigation = extraData as NavigateToChangePassword;
            // Other or null data leaves Authentication and NavigateToEnterPassword unchanged,
            // which is null on first use.
            if (navigation != null)
            {
                Authentication = navigation.Authentication;
                NavigateToEnterPassword = navigation.NavigateToEnterPassword;
            }
        }

        /// <summary>
        /// Gets the Action to navigate to the previous enter password page.
        /// </summary>
        public Action NavigateToEnterPassword { get; private set; }
        #endregion

        #region IValidatableViewModel Overrides

        /// <summary>
        /// Validates the viewModel and returns all found error as a dictionary, related to each property.
        /// </summary>
        public override Dictionary<string, string> ValidateViewModel()
        {
            var errors = base.ValidateViewModel();

            // Keys are property names; Dictionary.Add throws if the base validation already added
            // the same key.
            if (string.IsNullOrWhiteSpace(Password))
            {
                errors.Add("Password", string.Format(CoreStrings.MandatoryField, EnterPasswordStrings.Password));
            }
            // The match check runs only when the retest is filled, so a blank retest gives one
            // error, not two. string.Equals is ordinal and case-sensitive.
            if (string.IsNullOrWhiteSpace(PasswordRetest))
            {
                errors.Add("PasswordRetest", string.Format(CoreStrings.MandatoryField, EnterPasswordStrings.PasswordRetest));
            }
            else if (!string.Equals(Password, PasswordRetest))
            {
                errors.Add("PasswordRetest", EnterPasswordStrings.PasswordMustMatch);
            }

            return errors;
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gets the authentication.
        /// </summary>
        public TpAuthentication Authentication { get; protected set; }

        #endregion
        #region MVVM Command Patter

        /// <summary>
        /// Saves new or changed password and navigates back to.
        /// </summary>
        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            AuthenticationService(service =>
                {
                    IsLoading = true;
                    // Only the hash from Md5Crypt.ComputeHash is sent; the plain Password never
                    // reaches the service. The lambda runs when the asynchronous call completes.
                    service.BeginSetPassword(Authentication, Md5Crypt.ComputeHash(Password), async =>
                        {
                            var fault = default(TpFault);
                            // fault stays default if EndSetPassword does not return inside
                            // SecuredWebCall.
                            var success = SecuredWebCall(service, () =>
                                {
                                    fault = service.EndSetPassword(async);
                                });
                            // The dialog closes only on success; on failure it stays open with the
                            // entered values.
                            if (EvaluateFault(success, fault, OkDialogCommand, Authentication))
                            {
                                base.ExecuteOkDialogCommand(sender, eventArgs);
                                // if successful, navigate to previous page, but wait until this page has been corretcly closed on screen
                                DispatchDelayed(() =>
                                    {
                                        // The action is only set when the navigation data supplied
                                        // it.
                                        if (NavigateToEnterPassword != null) NavigateToEnterPassword();
                                    });
                            }
                            // Cleared on both paths, after the success branch, so the page stays
                            // busy until navigation is queued.
                            IsLoading = false;
                        }, null);
                });
        }
        #endregion
    }
}
