/*
 * Drives the startup login dialog. It picks one of four modes (login, sign-up, database migration
 * or license registration) from the default connection, the loaded user profiles and the database
 * state, and then runs the matching asynchronous service calls. InitializePage first fetches the
 * auto-registration setting. Only when that succeeds does InitializePageCore load profiles, choose
 * a profile and a mode, and possibly log in at once. Commands switch modes or send credentials,
 * with the shared Authentication and ClientRegistry objects filled in before each call.
 * Property-change links registered in Initialize re-query command availability, and IsLoading is
 * raised and cleared around each Begin/End service pair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using PrilaVia.Utils;
using PrilaVia.Utils.Bitmaps;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.IoC.Attributes;
using PrilaVia.Utils.Logging;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.LicensingService;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Dao;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Metro.Wpf.Commands;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Extensions.Controls;
using TellaLin.Wpf.Extensions.Resources;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Derived types supply the connection through GetDefaultConnection. A connection change
    /// re-runs page setup, and each of the three license messages puts the dialog into Register
    /// mode with its own explanation.
    /// </summary>
    public abstract class StartupUserProfileViewModel : EnterPasswordViewModel, IHandleMessage<ConnectionChangedEvent>, IHandleMessage<NavigateToTrialLicenseExpired>, IHandleMessage<NavigateToLicenseExpired>, IHandleMessage<NavigateToNoLicenseLeft>
    {
        /// <summary>
        /// Queried on each read of Title setup, UnknownDatabaseConnection, CanChangeToSignUp and
        /// CanChangeToLogin rather than cached, so those always reflect the current connection.
        /// </summary>
        protected abstract ITellaLinConnection GetDefaultConnection();

        protected StartupUserProfileViewModel() { }

        /// <summary>
        /// Hands every dependency unchanged to the base view model.
        /// </summary>
        protected StartupUserProfileViewModel([KernelParameter(ToDo.Ignore)] Func<AuthenticationServiceDelegate> authenticationServiceFunc, [KernelParameter(ToDo.Ignore)] Func<UserProfileServiceDelegate> userProfileServiceFunc, IClientRegistry clientRegistry, ITechLogService techLogService)
            : base(authenticationServiceFunc, userProfileServiceFunc, clientRegistry, techLogService)
        { }

        /// <summary>
        /// Must run before the page is shown, because the commands and the property-to-command
        /// links below do not exist until then.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // Starts empty here; this same list is sent with profile creation, license
            // registration and authentication validation.
            ApplicationKeys = new List<string>();
            ChangeToLoginCommand = RegisterCommand(ExecuteChangeToLoginCommand, CanExecuteChangeToLoginCommand);
            ChangeToSignUpCommand = RegisterCommand(ExecuteChangeToSignUpCommand, CanExecuteChangeToSignUpCommand);
            NewDatabaseCommand = RegisterCommand(ExecuteNewDatabaseCommand, CanExecuteNewDatabaseCommand);
            OpenDatabaseCommand = RegisterCommand(ExecuteOpenDatabaseCommand, CanExecuteOpenDatabaseCommand);
            SignUpCommand = RegisterCommand(ExecuteSignUpCommand, CanExecuteSignUpCommand);
            MigrateCommand = RegisterCommand(ExecuteMigrateCommand, CanExecuteMigrateCommand);
            OpenWebsiteCommand = RegisterCommand(ExecuteOpenWebsiteCommand, CanExecuteOpenWebsiteCommand);
            RegisterLicenseCommand = RegisterCommand(ExecuteRegisterLicenseCommand, CanExecuteRegisterLicenseCommand);
            // Each link names a source property and the commands whose can-execute reads it, so
            // that editing the property re-evaluates them. For example, typing into LicenseKey
            // re-checks RegisterLicenseCommand.
            AddPropertyChangedNotification(() => LicensedFor, RegisterLicenseCommand);
            AddPropertyChangedNotification(() => LicenseKey, RegisterLicenseCommand);
            AddPropertyChangedNotification(() => PasswordRepeat, OkDialogCommand);
            AddPropertyChangedNotification(() => SelectedUserProfile, OkDialogCommand, MigrateCommand);
            AddPropertyChangedNotification(() => LoginMode, OkDialogCommand);
            AddPropertyChangedNotification(() => Password, MigrateCommand);
            AddPropertyChangedNotification(() => NewLogonName, SignUpCommand);
            AddPropertyChangedNotification(() => NewPassword, SignUpCommand);
            AddPropertyChangedNotification(() => PasswordRepeat, SignUpCommand);
            AddPropertyChangedNotification(() => LoginMode, OkDialogCommand, SignUpCommand, MigrateCommand);
            // CanChangeToSignUp and CanChangeToLogin have no setter, so they are tied to LoginMode
            // and UserProfiles, whose values they read, to refresh their bindings.
            AddPropertyChangedNotification(() => LoginMode, () => CanChangeToSignUp, () => CanChangeToLogin);
            AddPropertyChangedNotification(() => UserProfiles, () => CanChangeToSignUp, () => CanChangeToLogin);
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);
            // Page setup runs only as the success callback of the auto-registration load. If that
            // call faults or returns no data, profiles are not loaded and no mode is chosen.
            LoadAutoregistration(() => InitializePageCore(extraData));
        }

        /// <summary>
        /// Recomputes the whole dialog state, so it can be called again after a database is created
        /// or opened, after a migration, or after a connection change. Empty passwords are
        /// disallowed again on each run.
        /// </summary>
        private void InitializePageCore(object extraData)
        {
            AllowEmptyPassword = false;
            ITellaLinConnection connection = GetDefaultConnection();
            Title = connection != null ? connection.DisplayName : "n/a";
            // The logon name is saved first because the callback may replace LogonName with the
            // selected profile's name. In sign-up mode the saved, user-entered value is restored
            // into NewLogonName.
            string savedLogonName = LogonName;
            // The same method also serves as the autocomplete filter. Here it is called with an
            // empty filter string, and the selection logic runs only in its completion callback.
            UpdateUserProfiles(string.Empty, () =>
            {
                // Prefers the profile whose LogonName matches the current one and falls back to
                // the first profile; the result is null when the list is empty. Example: with
                // profiles alice and bob, a current name of "bob" selects bob, while "carol"
                // selects alice.
                UserProfileDto selectedUserProfile = UserProfiles.FirstOrDefault(up => up.LogonName == LogonName)
                                                     ?? UserProfiles.FirstOrDefault();
                LogonName = selectedUserProfile != null ? selectedUserProfile.LogonName : LogonName;
                SelectedUserProfile = selectedUserProfile;
                // The checks are ordered by precedence: an empty connection string forces
                // Register, then a pending database update forces Migrate, then Login is chosen if
                // any profile was selected, otherwise SignUp. Example: a valid connection, no
                // update needed and no profiles gives SignUp.
                LoginMode = UnknownDatabaseConnection
                                ? LoginModeType.Register
                                : IsDatabaseUpdateNeeded
                                      ? LoginModeType.Migrate
                                      : selectedUserProfile != null ? LoginModeType.Login : LoginModeType.SignUp;

                if (LoginMode == LoginModeType.SignUp)
                {
                    NewLogonName = savedLogonName;
                    AfterAction(false);
                    return;
                }
                // Automatic login happens only for remembered users and only if OkDialogCommand
                // would be enabled. That requires Login mode, so a remembered user in Migrate mode
                // still sees the dialog.
                if (RememberUser && OkDialogCommand.CanExecute(null))
                {
                    OkDialogCommand.Execute(null);
                    return;
                }
                AfterAction(false);
            });
        }

        /// <summary>
        /// The okAction callback runs only when the call succeeds and returns a non-null DTO.
        /// IsLoading is raised inside the completion callback, not before the request is sent.
        /// </summary>
        protected virtual void LoadAutoregistration(Action okAction = null)
        {
            AuthenticationService(service => 
            {
                service.BeginGetAutoRegistration(Authentication, async =>
                {
                    IsLoading = true;
                    TpFault fault = null;
                    AutoregistrationDto autoregistrationBacking = null;
                    // The fault is filled through the End call's out parameter. A null retry
                    // command is passed on, so a failure here offers no automatic retry.
                    bool result = SecuredWebCall(service, () => autoregistrationBacking = service.EndGetAutoRegistration(out fault, async));
                    if (EvaluateFault(result, fault, null, Authentication))
                    {
                        if (autoregistrationBacking != null)
                        {
                            IsAutoregistrationAllowed = autoregistrationBacking.IsAutoregistrationAllowed;
                            if (okAction != null)
                            {
                                okAction();
                            }   
                        }
                    }

                    IsLoading = false;
                }, null);

            });
        }


        /// <summary>
        /// Each new logon name re-runs the base empty-password check, which depends on the name.
        /// </summary>
        public override string LogonName
        {
            get { return base.LogonName; }
            set
            {
                base.LogonName = value;
                RevalidateEmptyPassword();
            }
        }

        public bool IsAutoregistrationAllowed
        {
            get { return GetPropertyValue(() => IsAutoregistrationAllowed); }
            set { SetPropertyValue(() => IsAutoregistrationAllowed, value); }
        }

        /// <summary>
        /// True only when a connection exists but has an empty connection string. A null connection
        /// gives false, so it does not force Register mode.
        /// </summary>
        public bool UnknownDatabaseConnection
        {
            get
            {
                ITellaLinConnection connection = GetDefaultConnection();
                return connection != null && String.IsNullOrEmpty(connection.ConnectionString);
            }
        }

        /// <summary>
        /// Trimmed before it is sent to the licensing service.
        /// </summary>
        public string LicensedFor
        {
            get { return GetPropertyValue(() => LicensedFor); }
            set { SetPropertyValue(() => LicensedFor, value); }
        }

        public string LicenseKey
        {
            get { return GetPropertyValue(() => LicenseKey); }
            set { SetPropertyValue(() => LicenseKey, value); }
        }

        /// <summary>
        /// Setting a non-null profile schedules a thumbnail load for it. Setting null leaves the
        /// previous ProfileImage in place.
        /// </summary>
        public override UserProfileDto SelectedUserProfile
        {
            get { return base.SelectedUserProfile; }
            set
            {
                base.SelectedUserProfile = value;
                if (value != null)
                {
                    // The completion callback is empty because nothing further is needed after the
                    // image is shown.
                    DispatchDelayed(() => LoadUserProfileImage(value.Id, () => { }));
                }
            }
        }

        public string NewPassword
        {
            get { return GetPropertyValue(() => NewPassword); }
            set { SetPropertyValue(() => NewPassword, value); }
        }

        public string PasswordRepeat
        {
            get { return GetPropertyValue(() => PasswordRepeat); }
            set { SetPropertyValue(() => PasswordRepeat, value); }
        }

        public ICommand ChangeToLoginCommand
        {
            get { return GetPropertyValue(() => ChangeToLoginCommand); }
            set { SetPropertyValue(() => ChangeToLoginCommand, value); }
        }

        public void CanExecuteChangeToLoginCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteChangeToLoginCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            LoginMode = IsDatabaseUpdateNeeded ? LoginModeType.Migrate : LoginModeType.Login;
        }

        public ICommand ChangeToSignUpCommand
        {
            get { return GetPropertyValue(() => ChangeToSignUpCommand); }
            set { SetPropertyValue(() => ChangeToSignUpCommand, value); }
        }

        public void CanExecuteChangeToSignUpCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteChangeToSignUpCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            LoginMode = LoginModeType.SignUp;
        }

        public string NewLogonName
        {
            get { return GetPropertyValue(() => NewLogonName); }
            set { SetPropertyValue(() => NewLogonName, value); }
        }

        /// <summary>
        /// Sent as a separate argument alongside the logon name when a profile is created;
        /// validation does not check it.
        /// </summary>
        public string NewUserName
        {
            get { return GetPropertyValue(() => NewUserName); }
            set { SetPropertyValue(() => NewUserName, value); }
        }

        /// <summary>
        /// The selection is checked both before the request and again when the response arrives,
        /// because the user can pick another profile while the download is in flight. Example:
        /// select A and then quickly B, and A's response is discarded so it cannot overwrite B's
        /// image. The retry command re-invokes this method with the same id and callback.
        /// </summary>
        protected void LoadUserProfileImage(Guid userId, Action okAction)
        {
            if (SelectedUserProfile != null && SelectedUserProfile.Id != userId) return;
            IoC.Kernel.Get<UserProfileServiceDelegate>().Invoke(service =>
            {
                IsLoading = true;
                // Authentication is read once, so the request and the fault evaluation use the
                // same value.
                TpAuthentication authentication = Authentication;
                service.BeginDownloadProfileImages(authentication, ImageFormat.Thumbnail128, new List<Guid> { userId }, async =>
                {
                    TpFault fault = null;
                    List<UserProfileImageDto> images = null;
                    bool result = SecuredWebCall(service, () => images = (service.EndDownloadProfileImages(out fault,async)));

                    if (EvaluateFault(result, fault, new DynamicCommand(x => LoadUserProfileImage(userId, okAction)), authentication))
                    {
                        // IsLoading must be cleared on this early return as well, or the loading
                        // state would stay set.
                        if (SelectedUserProfile != null && SelectedUserProfile.Id != userId)
                        {
                            IsLoading = false;
                            return;
                        }
                        // Only one id was requested, so the first image is used. If no image
                        // arrives, ProfileImage stays unchanged and okAction is not called.
                        UserProfileImageDto data = images.FirstOrDefault();

                        if (data != null)
                        {
                            // Runs through Dispatch because a WPF BitmapSource belongs to the
                            // thread that creates it and must be created where the bound view can
                            // use it.
                            Dispatch(() =>
                            {
                                using (Image image = Image.FromStream(new MemoryStream(data.ImageData)))
                                using (Bitmap bitMap = BitmapConverter.ToBitmap(image))
                                {
                                    // The GDI bitmap is turned into a WPF BitmapSource through its
                                    // HBITMAP, keeping its own width and height.
                                    ProfileImage = Imaging.CreateBitmapSourceFromHBitmap(bitMap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty,
                                        BitmapSizeOptions.FromWidthAndHeight(bitMap.Width, bitMap.Height));
                                }
                                okAction();
                            });
                        }
                    }

                    IsLoading = false;
                }, null);
            });
        }

        /// <summary>
        /// Replaced only when a downloaded image for the currently selected profile arrives.
        /// </summary>
        public BitmapSource ProfileImage
        {
            get { return GetPropertyValue(() => ProfileImage); }
            set { SetPropertyValue(() => ProfileImage, value); }
        }

        /// <summary>
        /// Hands the autocomplete box the same method that fills UserProfiles at startup, so text
        /// typed into the box drives the profile list.
        /// </summary>
        public AutoCompleteTextBox.AutoCompleteFilterDelegate FilterUserProfile
        {
            get { return UpdateUserProfiles; }
        }

        /// <summary>
        /// Extends the base errors with checks for the current mode, keyed by property name.
        /// Sign-up checks the new credentials; every other mode checks the password and the
        /// selected profile. Example: in SignUp with NewPassword "a", PasswordRepeat "b" and an
        /// empty NewLogonName, the PasswordRepeat and NewLogonName entries are added.
        /// </summary>
        public override Dictionary<string, string> ValidateViewModel()
        {
            Dictionary<string, string> errors = base.ValidateViewModel();
            if (LoginMode == LoginModeType.SignUp)
            {
                if (String.IsNullOrEmpty(NewPassword))
                {
                    errors.Add("NewPassword", String.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Management_Password));
                }
                // The comparison is an ordinal, case-sensitive string Equals, so "Abc" and "abc"
                // do not match.
                if (String.IsNullOrEmpty(PasswordRepeat) || !PasswordRepeat.Equals(NewPassword))
                {
                    errors.Add("PasswordRepeat", StartupUserProfileStrings.Management_PasswordRepetitionFails);
                }
                if (String.IsNullOrEmpty(NewLogonName))
                {
                    errors.Add("NewLogonName", String.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
                }
            }
            else
            {
                // AllowEmptyPassword is reset to false by each page setup run, so an empty
                // password passes only if something sets the flag again afterwards.
                if (!AllowEmptyPassword && String.IsNullOrEmpty(Password))
                {
                    errors.Add("Password", String.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Management_Password));
                }
                if (SelectedUserProfile == null)
                {
                    errors.Add("SelectedUserProfile", String.Format(CoreStrings.MandatoryField, StartupUserProfileStrings.Personal_Logon));
                }
            }
            return errors;
        }

        /// <summary>
        /// Keeps the base checks but allows OK only in Login mode; sign-up, migration and
        /// registration each go through their own command.
        /// </summary>
        public override void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            base.CanExecuteOkDialogCommand(sender, eventArgs);
            eventArgs.CanExecute &= LoginMode == LoginModeType.Login;
        }

        public ICommand SignUpCommand
        {
            get { return GetPropertyValue(() => SignUpCommand); }
            set { SetPropertyValue(() => SignUpCommand, value); }
        }

        public void CanExecuteSignUpCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Requires a non-empty password, a logon name that is not blank or whitespace, a
            // matching repetition and SignUp mode.
            eventArgs.CanExecute = !String.IsNullOrEmpty(NewPassword) && !String.IsNullOrWhiteSpace(NewLogonName) && NewPassword.Equals(PasswordRepeat) 
                && LoginMode == LoginModeType.SignUp;
        }

        public void ExecuteSignUpCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Workaround for Dx.SimpleEditors Bug, when the View didn't Update the ViewModel.
            EventAggregator.PublishMessage(new ForceBindingUpdateEvent());
            // The password is stored in ClientRegistry only when the user asked to be remembered;
            // otherwise an empty string replaces any stored one.
            ClientRegistry.RememberUser = RememberUser;
            ClientRegistry.Password = RememberUser ? NewPassword : String.Empty;

            ClientRegistry.UserName = NewLogonName;
            Authentication.TpUser = NewLogonName;
            // Authentication carries the new credentials before the create call, so the new
            // profile and the following database validation use the new logon.
            Authentication.TpHashedPwd = Md5Crypt.ComputeHash(NewPassword);
            Authentication.Identity = String.Empty;

            IsLoading = true;
            UserProfileService(service => service.BeginCreateNewUserProfile(Authentication, NewUserName, null, ApplicationKeys, true, async =>
            {
                TpFault fault = null;
                List<string> permissions = null;
                UserProfileRightsDto user = null;
                bool result = SecuredWebCall(service, () => user = service.EndCreateNewUserProfile(out fault, out permissions, async));

                // On a fault, OkDialogCommand is handed to EvaluateFault as the retry command.
                if (EvaluateFault(result, fault, OkDialogCommand, Authentication))
                {
                    // Success here requires both profile creation and the database check.
                    // ProductLine.Undefined is passed because sign-up does not determine an
                    // edition.
                    ValidateDatabase(ProductLine.Undefined, () =>
                    {
                        // Permissions are used only when both the profile and the permission list
                        // came back; otherwise an empty set is stored.
                        Authentication.Permissions = user != null && permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();
                        AfterAction(true);

                        DialogResult = true;
                    }, () =>
                    {
                        AfterAction(false);
                    });
                }
                else
                {
                    AfterAction(false);
                }

                IsLoading = false;
            }, null));
        }

        public ICommand MigrateCommand
        {
            get { return GetPropertyValue(() => MigrateCommand); }
            set { SetPropertyValue(() => MigrateCommand, value); }
        }

        public void CanExecuteMigrateCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Same password rule as login (an empty password is allowed only if AllowEmptyPassword
            // is set), plus a selected profile and Migrate mode.
            eventArgs.CanExecute = (AllowEmptyPassword || !String.IsNullOrEmpty(Password)) && SelectedUserProfile != null && LoginMode == LoginModeType.Migrate;
        }

        /// <summary>
        /// Needs explicit confirmation: only Yes continues, while No and Cancel both leave
        /// everything unchanged.
        /// </summary>
        public void ExecuteMigrateCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            MessageBoxEvent msgBox = new MessageBoxEvent(StartupUserProfileStrings.UpdateQuestion, StartupUserProfileStrings.UpdateQuestionTitle,
                MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            // The result is read from the message instance that PublishMessage returns, which
            // carries the handler's answer.
            msgBox = EventAggregator.PublishMessage(msgBox);
            if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Workaround for Dx.SimpleEditors Bug, when the View didn't Update the ViewModel.
                EventAggregator.PublishMessage(new ForceBindingUpdateEvent());
                ClientRegistry.RememberUser = RememberUser;
                ClientRegistry.Password = RememberUser ? Password : String.Empty;

                // Credentials come from the selected profile, which the can-execute check requires
                // to be non-null.
                ClientRegistry.UserName = SelectedUserProfile.LogonName;
                Authentication.TpUser = SelectedUserProfile.LogonName;
                Authentication.TpHashedPwd = Md5Crypt.ComputeHash(Password);
                Authentication.Identity = String.Empty;

                // AfterAction is passed along so the migration flow can report the outcome itself.
                NavigateToMigrateDatabaseEvent tokenRequest = new NavigateToMigrateDatabaseEvent(Authentication, RememberUser, AfterAction);
                EventAggregator.PublishMessage(tokenRequest);
                // After the event is published, page setup runs again, so the mode is recomputed
                // from IsDatabaseUpdateNeeded as it stands then.
                InitializePageCore(null);
            }
        }

        public ICommand NewDatabaseCommand
        {
            get { return GetPropertyValue(() => NewDatabaseCommand); }
            set { SetPropertyValue(() => NewDatabaseCommand, value); }
        }

        public void CanExecuteNewDatabaseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// The navigation handler sets Result. Only on success is the environment's logon name
        /// taken over, so that page setup prefers a matching profile, or carries it into
        /// NewLogonName if the mode becomes SignUp.
        /// </summary>
        public void ExecuteNewDatabaseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            NavigateToCreateDatabase tokenRequest = new NavigateToCreateDatabase();
            EventAggregator.PublishMessage(tokenRequest);
            if (tokenRequest.Result)
            {
                LogonName = EnvironmentHelper.LogonName;
                InitializePageCore(null);
            }
        }

        public ICommand OpenDatabaseCommand
        {
            get { return GetPropertyValue(() => OpenDatabaseCommand); }
            set { SetPropertyValue(() => OpenDatabaseCommand, value); }
        }

        public void CanExecuteOpenDatabaseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Page setup is refreshed only when opening a database succeeded.
        /// </summary>
        public void ExecuteOpenDatabaseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            NavigateToOpenDatabase tokenRequest = new NavigateToOpenDatabase();
            EventAggregator.PublishMessage(tokenRequest);
            if (tokenRequest.Result)
            {
                InitializePageCore(null);
            }
        }

        /// <summary>
        /// Recomputes the mode and profiles for the new connection; the auto-registration setting
        /// is not reloaded.
        /// </summary>
        public void Handle(ConnectionChangedEvent message)
        {
            InitializePageCore(null);
        }

        /// <summary>
        /// The setter stores the raw connection display name, and each read inserts it into the
        /// localized dialog title template. With no connection the stored value is "n/a".
        /// </summary>
        public string Title
        {
            get
            {
                string title = GetPropertyValue(() => Title);
                return String.Format(StartupUserProfileStrings.Startup_DialogTitle, title);
            }
            set { SetPropertyValue(() => Title, value); }
        }

        /// <summary>
        /// Needs Login mode and auto-registration enabled, plus either the Pro edition or no
        /// existing profiles, plus a non-empty connection string. Example: a non-Pro edition with
        /// one profile gives false.
        /// </summary>
        public bool CanChangeToSignUp
        {
            get
            {
                return LoginMode == LoginModeType.Login && IsAutoregistrationAllowed && (IsTellaLinPro || UserProfiles == null || !UserProfiles.Any()) && !string.IsNullOrEmpty(GetDefaultConnection().ConnectionString);
            }
        }

        /// <summary>
        /// Needs SignUp mode and either the multi-user edition or no existing profiles, plus a
        /// non-empty connection string.
        /// </summary>
        public bool CanChangeToLogin
        {
            get
            {
                return LoginMode == LoginModeType.SignUp && (IsTellaLinMultiUser || UserProfiles == null || !UserProfiles.Any()) && !string.IsNullOrEmpty(GetDefaultConnection().ConnectionString);
            }
        }

        public ICommand OpenWebsiteCommand
        {
            get { return GetPropertyValue(() => OpenWebsiteCommand); }
            set { SetPropertyValue(() => OpenWebsiteCommand, value); }
        }

        public void CanExecuteOpenWebsiteCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// The website address is chosen by product line. Any other line, Undefined included,
        /// throws, and the catch shows that message through Error, as it does for a failed
        /// Process.Start.
        /// </summary>
        public void ExecuteOpenWebsiteCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            try
            {
                switch (ClientRegistry.ProductLine)
                {
                    case ProductLine.TellaLinPro:
                        System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinPro_Url);
                        break;
                    case ProductLine.TellaLinOne:
                        System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinOne_Url);
                        break;
                    case ProductLine.TellaLinTen:
                        System.Diagnostics.Process.Start(StartupUserProfileStrings.TellaLinTen_Url);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }

        public ICommand RegisterLicenseCommand
        {
            get { return GetPropertyValue(() => RegisterLicenseCommand); }
            set { SetPropertyValue(() => RegisterLicenseCommand, value); }
        }

        public void CanExecuteRegisterLicenseCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Only emptiness is checked here; surrounding whitespace is trimmed when the license
            // is sent.
            eventArgs.CanExecute = !String.IsNullOrEmpty(LicensedFor) && !String.IsNullOrEmpty(LicenseKey);
        }

        /// <summary>
        /// Chains two calls: the license is added, then authentication is revalidated to learn the
        /// licensed product line, and the database is checked against it. Both fault paths retry
        /// through RegisterLicenseCommand. If adding the license fails, only IsLoading is cleared
        /// and AfterAction is not called, so the dialog stays in Register mode.
        /// </summary>
        public void ExecuteRegisterLicenseCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;
            // ApplicationKeys.ToList gives each call its own copy of the list.
            IoC.Kernel.Get<LicensingServiceDelegate>().Invoke(service=> service.BeginAddLicense(Authentication, ApplicationKeys.ToList(), LicensedFor.Trim(), LicenseKey.Trim(),async =>
            {
                TpFault fault = null;
                Boolean result = SecuredWebCall(service, () => service.EndAddLicense(out fault, async));

                if (EvaluateFault(result, fault, RegisterLicenseCommand, Authentication))
                {
                    IoC.Kernel.Get<AuthenticationServiceDelegate>().Invoke(authService=> authService.BeginValidateAuthenticationWithProductLine(Authentication, ApplicationKeys.ToList(), async2 =>
                    {
                        TpFault authFault = null;
                        List<string> permissions = new List<string>();
                        ProductLine licensedProductLine = ProductLine.Undefined;
                        // The End call's result replaces the initial empty list and may be null,
                        // which is handled when permissions are applied.
                        bool authResult = SecuredWebCall(authService, () =>  permissions = authService.EndValidateAuthenticationWithProductLine(out authFault, out licensedProductLine, async2));

                        if (EvaluateFault(authResult, authFault, RegisterLicenseCommand, Authentication))
                        {
                            // An Undefined result leaves the stored product line as it was.
                            if (licensedProductLine != ProductLine.Undefined)
                            {
                                ClientRegistry.ProductLine = licensedProductLine;
                            }

                            // Success publishes the permission change and a back-navigation
                            // request, then closes the dialog through DialogResult.
                            ValidateDatabase(licensedProductLine, () =>
                            {
                                Authentication.Permissions = permissions != null ? new HashSet<string>(permissions) : new HashSet<string>();
                                EventAggregator.PublishMessage(new PermissionsChangedEvent());
                                EventAggregator.PublishMessage(new GoBackNavigationRequest());
                                AfterAction(true);
                                DialogResult = true;
                            }, () =>
                            {
                                AfterAction(false);
                            });
                        }
                        else
                        {
                            AfterAction(false);
                        }

                        // IsLoading is cleared here for the chained path and in the else branch
                        // below for an AddLicense failure, so each outcome clears it exactly once.
                        IsLoading = false;
                    }, null));
                }
                else
                {
                    IsLoading = false;
                }
            }, null));
        }

        /// <summary>
        /// Each of the three license handlers switches to Register mode and sets the reason text.
        /// Error is cleared later through DispatchDelayed, not immediately, so the clearing happens
        /// after work already queued to the dispatcher.
        /// </summary>
        public void Handle(NavigateToTrialLicenseExpired message)
        {
            LoginMode = LoginModeType.Register;
            RegisterReason = StartupUserProfileStrings.TrialLicenseExpiredInformation;

            // Workaround for a race condition 
            DispatchDelayed(() => Error = string.Empty);
        }
        /// <summary>
        /// Same sequence as for an expired trial, with the text for an expired license.
        /// </summary>
        public void Handle(NavigateToLicenseExpired message)
        {
            LoginMode = LoginModeType.Register;
            RegisterReason = StartupUserProfileStrings.LicenseExpiredInformation;

            // Workaround for a race condition 
            DispatchDelayed(() => Error = string.Empty);
        }
        /// <summary>
        /// Explanation shown in Register mode. Only the three license handlers set it, and nothing
        /// in this class clears it.
        /// </summary>
        public string RegisterReason
        {
            get { return GetPropertyValue(() => RegisterReason); }
            set { SetPropertyValue(() => RegisterReason, value); }
        }

        /// <summary>
        /// Same sequence again, with the text for having no license left.
        /// </summary>
        public void Handle(NavigateToNoLicenseLeft message)
        {
            LoginMode = LoginModeType.Register;
            RegisterReason = StartupUserProfileStrings.NoLicenseLeft;

            // Workaround for a race condition 
            DispatchDelayed(() => Error = string.Empty);
        }
    }
}
