#region Usings
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Metro.Wpf.Enums;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;

#endregion

namespace TellaLin.Wpf.Common.UI.ViewModels
{
  /// <summary>
  /// Base view model for dialogs that ask for the logon name and password.
  /// </summary>
  public abstract class EnterPasswordViewModel : TpViewModelBase
  {
    #region Member Variables

    /// <summary>
    /// The authentication.
    /// </summary>
    private TpAuthentication authentication;

    /// <summary>
    /// The after action.
    /// </summary>
    private Action<bool?> afterAction;

    /// <summary>
    /// The authentication service function.
    /// </summary>
    private readonly Func<AuthenticationServiceDelegate> authenticationService;

    /// <summary>
    /// The user profile service function.
    /// </summary>
    private readonly Func<UserProfileServiceDelegate> userProfileService;

    #endregion

    #region Constructor(s)

    /// <summary>
    /// Initializer of the <see cref="EnterPasswordViewModel"/> class.
    /// </summary>
    protected EnterPasswordViewModel()
        : this(null, null, null, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EnterPasswordViewModel" /> class.
    /// </summary>
    /// <param name="authenticationServiceFunc">The authentication service function.</param>
    /// <param name="userProfileServiceFunc">The user profile service function.</param>
    /// <param name="clientRegistry">The registry.</param>
    /// <param name="techLogService">The tech log service.</param>
    protected internal EnterPasswordViewModel(
        Func<AuthenticationServiceDelegate> authenticationServiceFunc,
        Func<UserProfileServiceDelegate> userProfileServiceFunc,
        IClientRegistry clientRegistry,
        ITechLogService techLogService)
        : base(clientRegistry, techLogService, null)
    {
      // Without a supplied function, each access resolves the delegate from the IoC kernel at that
      // moment, not at construction.
      this.authenticationService = authenticationServiceFunc ?? (() => IoC.Kernel.Get<AuthenticationServiceDelegate>());
      this.userProfileService = userProfileServiceFunc ?? (() => IoC.Kernel.Get<UserProfileServiceDelegate>());
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the authentication service.
    /// </summary>
    /// <value>
    /// The authentication service.
    /// </value>
    protected internal AuthenticationServiceDelegate AuthenticationService
    {
      // The function runs on every get, so callers never hold a cached delegate.
      get { return this.authenticationService(); }
    }

    /// <summary>
    /// Gets the user profile service.
    /// </summary>
    /// <value>
    /// The user profile service.
    /// </value>
    protected internal UserProfileServiceDelegate UserProfileService
    {
      get { return this.userProfileService(); }
    }

    #endregion

    #region Overridden Methods

    /// <summary>
    /// Called after the <see cref="E:LoadFormCommand" /> has completely run.
    /// </summary>
    public override void Initialize()
    {
      base.Initialize();

      // Password and LogonName feed CanExecuteOkDialogCommand, so their changes must re-query the
      // OK command.
      this.AddPropertyChangedNotification(
          () => this.Password,
          this.OkDialogCommand);
      this.AddPropertyChangedNotification(
          () => this.LogonName,
          this.OkDialogCommand);

      // Set here rather than in the constructor, so UsePaging is false until Initialize runs.
      this.UsePaging = true;

      this.UserProfiles = new ObservableCollection<UserProfileDto>();
    }

    /// <summary>
    /// Optional initialize page, do not relying on ViewModels constructor! Usefull for multi instantiated ViewModels
    /// since the constructor overhead will considerably slow down the application startup.
    /// </summary>
    /// <param name="extraData">The extra data.</param>
    public override void InitializePage(object extraData)
    {
      // Make sure AfterAction is never null, even when no event data is passed. In that case the
      // view model keeps whatever authentication it already had.
      this.afterAction = this.afterAction ?? (x => { });

      var data = extraData as EnterPasswordEvent;
      if (data == null)
      {
        return;
      }

      this.authentication = data.Authentication;
      this.afterAction = data.Action;

      this.LogonName = this.authentication.TpUser;
      if (data.IsAutomaticLogon)
      {
        // On automatic logon the field is filled with the stored TpHashedPwd rather than a typed
        // password.
        this.Password = this.authentication.TpHashedPwd;
      }

      // Remembering the user follows the automatic-logon flag, so a manual logon starts with it
      // cleared.
      this.RememberUser = data.IsAutomaticLogon;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the logon name.
    /// </summary>
    /// <value>
    /// The logon name.
    /// </value>
    public virtual string LogonName
    {
      get { return this.GetPropertyValue(() => this.LogonName); }
      set { this.SetPropertyValue(() => this.LogonName, value); }
    }

    /// <summary>
    /// Gets the password.
    /// </summary>
    public string Password
    {
      get { return this.GetPropertyValue(() => this.Password); }
      set { this.SetPropertyValue(() => this.Password, value); }
    }

    public bool AllowEmptyPassword
    {
      get { return this.GetPropertyValue(() => this.AllowEmptyPassword); }
      set { this.SetPropertyValue(() => this.AllowEmptyPassword, value); }
    }

    protected void RevalidateEmptyPassword()
    {
      // An empty password is allowed only in Login or Migrate mode, and only when the logon name
      // equals EnvironmentHelper.LogonName. Here only the LoginMode setter calls this, so changing
      // LogonName alone leaves AllowEmptyPassword as it was.
      AllowEmptyPassword = (LoginMode == LoginModeType.Login || LoginMode == LoginModeType.Migrate) && LogonName == EnvironmentHelper.LogonName;
    }

    /// <summary>
    /// Gets a value indicating whether [remember user].
    /// </summary>
    /// <value>
    /// <c>true</c> if [remember user]; otherwise, <c>false</c>.
    /// </value>
    public bool RememberUser
    {
      get { return this.GetPropertyValue(() => this.RememberUser); }
      set { this.SetPropertyValue(() => this.RememberUser, value); }
    }

    /// <summary>
    /// Gets or sets the type of the login.
    /// </summary>
    /// <value>
    /// The type of the login.
    /// </value>
    public LoginModeType LoginMode
    {
      get { return this.GetPropertyValue(() => this.LoginMode); }
      set
      {
        this.SetPropertyValue(() => this.LoginMode, value);
        // Recomputed after the mode is stored, so the check reads the new mode.
        RevalidateEmptyPassword();
      }
    }

    /// <summary>
    /// Gets the user profiles.
    /// </summary>
    /// <value>
    /// The user profiles.
    /// </value>
    public virtual ObservableCollection<UserProfileDto> UserProfiles
    {
      get { return this.GetPropertyValue(() => this.UserProfiles); }
      set { this.SetPropertyValue(() => this.UserProfiles, value); }
    }

    /// <summary>
    /// Gets or sets the selected user.
    /// </summary>
    /// <value>
    /// The selected user.
    /// </value>
    public UserProfileDto SelectedUser
    {
      get { return this.GetPropertyValue(() => this.SelectedUser); }
      set
      {
        // The logon name is copied only when the selection actually changed to a non-null profile.
        if (this.SetPropertyValue(() => this.SelectedUser, value) && this.SelectedUser != null)
        {
          this.LogonName = this.SelectedUser.LogonName;
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether to perform paging when searching for user profiles. Default is <c>true</c>.
    /// </summary>
    /// <value>
    /// <c>true</c> if perform paging; otherwise, <c>false</c>.
    /// </value>
    public bool UsePaging
    {
      get;
      set;
    }

    /// <summary>
    /// Updates the user profiles.
    /// </summary>
    /// <param name="searchValue">The search value.</param>
    /// <param name="resultAction">The result action.</param>
    public void UpdateUserProfiles(string searchValue, Action resultAction)
    {
      var searchDto = new UserSearchDto
      {
          GenericSearch = searchValue,
          UsePaging = this.UsePaging,
          UserFiltering = UserFiltering.AllUser,
          PageSize = EnterPasswordViewModel.MAX_PAGE_SIZE,
      };

      this.IsLoading = true;
      this.AuthenticationService(s =>
      s.BeginSearchAuthorizedUsers(
              this.Authentication,
              searchDto,
              async =>
              {
                var foundUserProfiles = new List<UserProfileDto>();
                TpFault fault = null;
                bool result = this.SecuredWebCall(s, () =>
                  foundUserProfiles = s.EndSearchAuthorizedUsers(out fault, async));
                // Reset before fault evaluation so the loading state ends on both branches.
                this.IsLoading = false;

                var faultDto = fault as TpAuthenticationFault;
                // Recomputed on every search, so any other outcome clears a previous true.
                this.IsDatabaseUpdateNeeded = faultDto != null &&
                    faultDto.Failure == AuthenticationFailure.OldDatabaseVersion;
                // Results are taken when fault evaluation passes, or when at least one profile
                // came back despite a fault.
                if (this.EvaluateFault(result, fault, null, this.Authentication) || (foundUserProfiles != null && foundUserProfiles.Any()))
                {
                  this.UserProfiles = foundUserProfiles.ToObservableCollection();
                  // Keep the current selection when the typed logon name is not among the results.
                  this.SelectedUser = this.UserProfiles.FirstOrDefault(up => up.LogonName == this.LogonName) ?? this.SelectedUser;

                  // resultAction runs only on this path. On failure the logon name is cleared
                  // instead and resultAction is never called.
                  resultAction();
                  return;
                }

                this.LogonName = string.Empty;
              },
              null));
    }

    /// <summary>
    /// Called when ok dialog command can be executed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
    public override void CanExecuteOkDialogCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
    {
      // OK needs a logon name that is not blank, and a non-empty password unless
      // AllowEmptyPassword is set.
      eventArgs.CanExecute = (this.AllowEmptyPassword || !string.IsNullOrEmpty(this.Password)) && !string.IsNullOrWhiteSpace(this.LogonName);
    }

    /// <summary>
    /// Called when [ok dialog cmd].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs" /> instance containing the event data.</param>
    public override void ExecuteOkDialogCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
    {
      // Published before any property below is read, so the reads come after the update it
      // triggers.
      this.EventAggregator.PublishMessage(new TellaLin.Metro.Wpf.Events.ForceBindingUpdateEvent());
      this.ClientRegistry.RememberUser = this.RememberUser;
      // When the user is not remembered, an empty string overwrites any password stored earlier.
      this.ClientRegistry.Password =
          this.RememberUser ? this.Password : string.Empty;
      this.ClientRegistry.UserName = this.LogonName;

      this.Authentication.TpUser = this.LogonName;
      // The service receives the hash of Password, never the plain value.
      this.Authentication.TpHashedPwd = Md5Crypt.ComputeHash(this.Password);
      this.Authentication.Identity = string.Empty;

      this.IsLoading = true;
      this.AuthenticationService(service => service.BeginValidateAuthenticationWithProductLine(this.Authentication, this.ApplicationKeys, async =>
      {
        TpFault fault = null;
        List<string> permissions = null;
        // Starts as Undefined, so a failed call leaves the registry's product line untouched.
        var licensedProductLine = ProductLine.Undefined;

        var result = this.SecuredWebCall(service, () =>
        {
          permissions = service.EndValidateAuthenticationWithProductLine(out fault, out licensedProductLine, async);
        });

        if (this.EvaluateFault(result, fault, this.OkDialogCommand, this.Authentication))
        {
          // Undefined never overwrites the stored product line.
          if (licensedProductLine != ProductLine.Undefined)
          {
            this.ClientRegistry.ProductLine = licensedProductLine;
          }

          // Permissions and the success callback wait until the database check passes.
          this.ValidateDatabase(licensedProductLine, () =>
            {
              // A null permission list becomes an empty set, so Permissions is never null after a
              // successful logon.
              this.Authentication.Permissions = permissions != null
                                                    ? new HashSet<string>(permissions)
                                                    : new HashSet<string>();

              // AfterAction(true) runs before DialogResult closes the dialog.
              this.AfterAction(true);
              this.DialogResult = true;
            }, () => this.AfterAction(false));
        }
        else
        {
          // Passing false marks a failed logon. Cancel passes null instead.
          this.AfterAction(false);
        }

        this.IsLoading = false;
      }, null));
    }

    /// <summary>
    /// Validates the database.
    /// </summary>
    /// <param name="licensedProductLine">The licensed product line. Since the license in this execution is not available from the <see cref="ClientRegistry"/> use this product line instead.</param>
    /// <param name="okAction">The ok action.</param>
    /// <param name="faultAction">The fault action.</param>
    protected void ValidateDatabase(ProductLine licensedProductLine, Action okAction, Action faultAction)
    {
      // Fall back to the registry when the service returned no product line, e.g. Undefined with
      // TellaLinPro stored gives TellaLinPro.
      var productLineToCheck = licensedProductLine != ProductLine.Undefined ? licensedProductLine : this.ClientRegistry.ProductLine;
      var modulesToCheck = new List<string> { "TpCoreDb" };

      // TellaLinPro checks { "TpCoreDb", "Datafox" }. Every other product line checks only {
      // "TpCoreDb" }.
      if (productLineToCheck == ProductLine.TellaLinPro)
      {
        modulesToCheck.Add("Datafox");
      }

      this.IsLoading = true;
      this.AuthenticationService(service => service.BeginIsDatabaseValid(this.Authentication, modulesToCheck, async =>
        {
          TpFault fault = null;

          var result = this.SecuredWebCall(service, () =>
          {
            fault = service.EndIsDatabaseValid(async);
          });

          var faultDto = fault as TpAuthenticationFault;
          // An outdated database switches the dialog to Migrate. Through the LoginMode setter this
          // also recomputes AllowEmptyPassword.
          if ((faultDto != null) && faultDto.Failure == AuthenticationFailure.OldDatabaseVersion)
          {
            this.IsDatabaseUpdateNeeded = true;
            this.LoginMode = LoginModeType.Migrate;
          }

          this.IsLoading = false;

          // Exactly one of okAction or faultAction runs per check.
          if (this.EvaluateFault(result, fault, null, this.Authentication))
          {
            // No Update needed
            okAction();
            return;
          }

          faultAction();
        }, null));
    }

    #endregion

    #region Protected Properties

    /// <summary>
    /// Gets or sets the selected user profile.
    /// </summary>
    /// <value>
    /// The selected user profile.
    /// </value>
    public virtual UserProfileDto SelectedUserProfile
    {
      get { return this.GetPropertyValue(() => this.SelectedUserProfile); }
      set
      {
        if (this.SetPropertyValue(() => this.SelectedUserProfile, value))
        {
          // Clearing the selection also clears the logon name, unlike SelectedUser, which keeps
          // it.
          this.LogonName = value != null ? value.LogonName : string.Empty;
        }
      }
    }

    /// <summary>
    /// Gets or sets the product line specific application keys. Using this technique you can open up the authentication
    /// on a given product line specific authentication provider.
    /// </summary>
    /// <value>
    /// The application keys.
    /// </value>
    public List<string> ApplicationKeys
    {
      get;
      protected set;
    }

    /// <summary>
    /// Gets or sets a value indicating if Database update is needed.
    /// </summary>
    /// <value>
    /// true if [is database update needed]; otherwise, false.
    /// </value>
    public virtual bool IsDatabaseUpdateNeeded
    {
      get { return this.GetPropertyValue(() => this.IsDatabaseUpdateNeeded); }
      set { this.SetPropertyValue(() => this.IsDatabaseUpdateNeeded, value); }
    }

    #endregion

    #region Public Properties

    public TpAuthentication Authentication
    {
      get { return this.authentication; }
      protected set { this.authentication = value; }
    }

    public Action<bool?> AfterAction
    {
      get { return this.afterAction; }
    }

    /// <summary>
    /// Called when [cancel dialog command].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
    public override void ExecuteCancelDialogCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
    {
      // Before InitializePage has run, cancel does nothing.
      if (this.AfterAction != null)
      {
        // Drop the hashed password so a cancelled dialog does not leave it on the authentication
        // object.
        this.Authentication.TpHashedPwd = null;
        this.Error = null;
        this.AfterAction(null);
      }
    }

    #endregion
  }
}
