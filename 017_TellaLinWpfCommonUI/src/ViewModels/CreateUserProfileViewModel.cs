#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Wpf.Extensions.Controls;
using TellaLin.Wpf.Extensions.Resources;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Core.Services.ContextService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
#endregion

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// The view-model for the create user profile page.
    /// </summary>
    public abstract class CreateUserProfileViewModel : EnterPasswordViewModel
    {
        #region Construction

        /// <summary>
        /// Defines ViewModel to create user profile.
        /// </summary>
        protected CreateUserProfileViewModel()
        {
        }

        /// <summary>
        /// Defines ViewModel to create user profile.
        /// </summary>
        /// <param name="authenticationServiceFunc">The Authentication Service:TpAuthenticationService(Remote)</param>
        /// <param name="userProfileServiceFunc">The User Profile Service:UserProfileService(Remote).</param>
        /// <param name="clientRegistry">The client registry.</param>
        /// <param name="techLogService">The tech log service.</param>
        protected CreateUserProfileViewModel(Func<AuthenticationServiceDelegate> authenticationServiceFunc, Func<UserProfileServiceDelegate> userProfileServiceFunc, IClientRegistry clientRegistry, ITechLogService techLogService) : base(authenticationServiceFunc, userProfileServiceFunc, clientRegistry, techLogService) { }
        #endregion
        #region IViewModel Overrides

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            // These values are assigned after base.Initialize, so they override whatever the base
            // sets.
            base.Initialize();

            // additional defintions
            ApplicationKeys = new List<string>();

            // by default also allow setting an empty password
            AllowEmptyPassword = true;
        }
        #endregion
        #region Navigation Implementations

        /// <summary>
        /// Initializes the page with extra passed data from navigation.
        /// </summary>
        /// <param name="extraData">Should contain NavigateToCreateUserProfile object.</param>
        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            var navigation = extraData as NavigateToCreateUserProfile;
            // Without NavigateToCreateUserProfile data, Authentication is not set and no profiles
            // are loaded. ExecuteOkDialogCommand reads Authentication.Culture, so the create
            // command needs this data.
            if (navigation == null)
                return;

            // UpdateUserProfiles is then called with empty text to fill the initial profile list,
            // the same method the auto-complete filter uses.
            Authentication = navigation.Authentication;

            // initialize user profiles
            UpdateUserProfiles(string.Empty, () => { });
        }
        #endregion

        #region New User Properties

        /// <summary>
        /// Gets or sets the name of the new user.
        /// </summary>
        /// <value>
        /// The name of the new user.
        /// </value>
        public string NewUserName
        {
            get { return GetPropertyValue(() => NewUserName); }
            set { SetPropertyValue(() => NewUserName, value, NotifyChangeType.Auto); }
        }

        /// <summary>
        /// Gets or sets the name of the new logon.
        /// </summary>
        /// <value>
        /// The new logon name.
        /// </value>
        public string NewLogonName
        {
            get { return GetPropertyValue(() => NewLogonName); }
            set
            {
                // LogonName follows only when the setter reports a change, so the base validation
                // and password logic see the new logon name.
                if (SetPropertyValue(() => NewLogonName, value, NotifyChangeType.Auto))
                {
                    // also change logon name on base interface
                    LogonName = value;
                }
            }
        }
        #endregion

        #region Auto Complete Implementation

        /// <summary>
        /// Gets a delegate to retrieve sorted matches for given text section.
        /// </summary>
        public AutoCompleteTextBox.AutoCompleteFilterDelegate FilterUserProfile
        {
            // Method group conversion: each typed text section goes through UpdateUserProfiles.
            get { return UpdateUserProfiles; }
        }
        #endregion
        #region IValidatableViewModel Overrides

        /// <summary>
        /// Validates the viewModel and returns all found error as a dictionary, related to each property.
        /// </summary>
        /// <returns>Dictionary is never null.</returns>
        public override Dictionary<string, string> ValidateViewModel()
        {
            var baseErrors = base.ValidateViewModel();
            // IsNullOrEmpty, not IsNullOrWhiteSpace: a logon name of only spaces passes this
            // check.
            if (string.IsNullOrEmpty(NewLogonName))
            {
                // logon name is mandatory
                baseErrors.Add("NewLogonName", String.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
            }

            return baseErrors;
        }
        #endregion

        #region Create User Command Implementation

        /// <summary>
        /// Performs command to create the new user profile.
        /// </summary>
        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // make sure all bindings have been written back to the view-model
            EventAggregator.PublishMessage(new ForceBindingUpdateEvent());

            // authentication for the new logon name
            var authentication = new TpAuthentication
            {
                Culture = Authentication.Culture,
                TpUser = Authentication.TpUser,
                TpHashedPwd = Authentication.TpHashedPwd,
                Identity = NewLogonName
            };
            IsLoading = true;
            // The request copies culture, user and hashed password from the current Authentication
            // but uses NewLogonName as Identity. With no selected profile, the Guid? argument is
            // null.
            UserProfileService(
                service => service.BeginCreateNewUserProfile(
                    authentication, NewUserName, SelectedUserProfile == null ? default(Guid?) : SelectedUserProfile.Id, 
                    ApplicationKeys, false,
                    async =>
                        {
                            var fault = default(TpFault);
                            var permissions = default(List<string>);
                            var user = default(UserProfileRightsDto);
                            // fault and permissions are out parameters and stay default if
                            // EndCreateNewUserProfile does not return.
                            var success = SecuredWebCall(service, () =>
                                {
                                    user = service.EndCreateNewUserProfile(out fault, out permissions, async);
                                });
                            if (EvaluateFault(success, fault, OkDialogCommand, Authentication))
                            {
                                // Permissions is never null here. It is empty unless both user and
                                // permissions came back non-null.
                                authentication.Permissions = user != null && permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();
                                // AfterAction gets the outcome on both paths, but DialogResult is
                                // set only on success.
                                AfterAction(true);
                                DialogResult = true;
                            }
                            else
                            {
                                AfterAction(false);
                            }
                            // Reset on every completion, after DialogResult, so the busy state
                            // lasts until the result is applied.
                            IsLoading = false;
                        }, null));
        }

        #endregion
    }
}
