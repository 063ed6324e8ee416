/*
 * Drives the start page where the studio settings are edited before the studio opens. Initialize
 * builds the window-mode choices and empty profile lists, registers the three commands and runs
 * SetupCommand at once. That command loads the stored settings and fetches the entitled user
 * profiles asynchronously, then splits them into enabled and available lists and fills the titles,
 * password and window mode. Picking a profile in either list moves it to the other list.
 * StartStudioCommand stays disabled until IsInitialized is set; it then validates the input back
 * into the shared studioSettings object, saves it and publishes navigation to the studio view with
 * the enabled profiles.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Business.Client;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.TpEntities;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Studio.Core;
using TellaLin.Studio.Entities;
using TellaLin.Studio.NavigationEvents;
using TellaLin.Studio.Resources;
using TellaLin.UIDataModel.Settings;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Wpf.Extensions.Entities;

namespace TellaLin.Studio.ViewModels
{
    public class StartViewModel : TpViewModelBase
    {
        /// <summary>
        /// Settings object loaded by ExecuteSetupCommand and written back by ValidateInput. It
        /// stays null until setup runs, and ExecuteStartStudioCommand saves and passes on this same
        /// instance.
        /// </summary>
        private IRegRentaVioSettings studioSettings;
        /// <summary>
        /// When true, the next assignment to CurrentEnabledProfile is only stored and clears this
        /// flag instead of moving the profile. ExecuteSetupCommand sets it just before it replaces
        /// the profile collections.
        /// </summary>
        private bool firstEnabledChange = false;
        /// <summary>
        /// Same role as firstEnabledChange, but for CurrentAvailableProfile.
        /// </summary>
        private bool firstAvailableChange = false;
        #region Constructor
        /// <summary>
        /// Passes null for the two other base constructor arguments; the body is empty and all
        /// setup happens in Initialize.
        /// </summary>
        public StartViewModel(IClientRegistry clientRegistry) : base(clientRegistry, null, null)
        {
        }
        #endregion
        #region Initialisation

        /// <summary>
        /// WindowModeItems must exist before SetupCommand runs at the end, because its callback
        /// looks up the current mode in it. The empty profile collections created here are replaced
        /// by that callback.
        /// </summary>
        public override void Initialize()
        {
            // The order here does not matter for loading: the current mode is looked up by value.
            WindowModeItems = new List<Resource<WindowMode>>
            {
                new Resource<WindowMode>(StartStrings.Sizeable, WindowMode.Sizeable),
                new Resource<WindowMode>(StartStrings.FullScreen, WindowMode.FullScreen),
            };

            EnabledProfiles = new ObservableCollection<UserProfileDto>();
            AvailableUserProfiles = new ObservableCollection<UserProfileDto>();

            // Register all commands
            SetupCommand = RegisterCommand(ExecuteSetupCommand, CanExecuteSetupCommand);
            EnableAllUserProfilesCommand = RegisterCommand(ExecuteEnableAllUserProfilesCommand, CanExecuteEnableAllUserProfilesCommand);
            StartStudioCommand = RegisterCommand(ExecuteStartStudioCommand, CanExecuteStartStudioCommand);

            // Register prop change notifications
            AddPropertyChangedNotification(() => IsInitialized, StartStudioCommand);

            // Runs setup immediately, but the profiles arrive later through the service callback,
            // so IsInitialized and the enabled state of StartStudioCommand change only then.
            SetupCommand.Execute(null);
        }

        /// <summary>
        /// Leaves both password fields with their final values unchanged: they are blanked and then
        /// restored from the locals, so the view receives change notifications for each.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            var password = Password;
            var passwordRepetition = PasswordRepetition;

            // Trigger change notification in view to fix visualization of style-bindings.
            Password = PasswordRepetition = String.Empty;

            Password = password;
            PasswordRepetition = passwordRepetition;
        }

        #endregion
        #region Properties

        public bool IsInitialized
        {
            get { return GetPropertyValue(() => IsInitialized); }
            set { SetPropertyValue(() => IsInitialized, value); }
        }

        public string RecordingTitle
        {
            get { return GetPropertyValue(() => RecordingTitle); }
            set { SetPropertyValue(() => RecordingTitle, value); }
        }

        public string RecordingSubTitle
        {
            get { return GetPropertyValue(() => RecordingSubTitle); }
            set { SetPropertyValue(() => RecordingSubTitle, value); }
        }

        /// <summary>
        /// Set from whether the stored closing password is non-empty. ValidateInput keeps Password
        /// only while this is true.
        /// </summary>
        public bool PasswordProtected
        {
            get { return GetPropertyValue(() => PasswordProtected); }
            set { SetPropertyValue(() => PasswordProtected, value); }
        }

        public string Password
        {
            get { return GetPropertyValue(() => Password); }
            set { SetPropertyValue(() => Password, value); }
        }

        public string PasswordRepetition
        {
            get { return GetPropertyValue(() => PasswordRepetition); }
            set { SetPropertyValue(() => PasswordRepetition, value); }
        }

        public List<Resource<WindowMode>> WindowModeItems
        {
            get { return GetPropertyValue(() => WindowModeItems); }
            set { SetPropertyValue(() => WindowModeItems, value); }
        }

        public Resource<WindowMode> CurrentWindowMode
        {
            get { return GetPropertyValue(() => CurrentWindowMode); }
            set { SetPropertyValue(() => CurrentWindowMode, value); }
        }

        public ObservableCollection<UserProfileDto> AvailableUserProfiles
        {
            get { return GetPropertyValue(() => AvailableUserProfiles); }
            set { SetPropertyValue(() => AvailableUserProfiles, value); }
        }

        /// <summary>
        /// Selecting an entry in the available list moves that profile to EnabledProfiles and
        /// clears the selection again, so this property only holds a value for the duration of the
        /// setter.
        /// </summary>
        public UserProfileDto CurrentAvailableProfile
        {
            get { return GetPropertyValue(() => CurrentAvailableProfile); }
            set
            {
                SetPropertyValue(() => CurrentAvailableProfile, value);
                // Right after setup, the first assignment is only stored, so no profile moves
                // because of it.
                if (firstAvailableChange)
                {
                    firstAvailableChange = false;
                    return;
                }
                if (value != null)
                {
                    // Re-enters this setter with null, which stores null and stops at the null
                    // check, so the selection is cleared before the profile changes lists.
                    CurrentAvailableProfile = null;
                    EnabledProfiles.Add(value);
                    AvailableUserProfiles.Remove(value);
                    OnPropertyChanged(() => EnabledProfiles, true);
                    OnPropertyChanged(() => AvailableUserProfiles, true);
                }
            }
        }

        public ObservableCollection<UserProfileDto> EnabledProfiles
        {
            get { return GetPropertyValue(() => EnabledProfiles); }
            set { SetPropertyValue(() => EnabledProfiles, value); }
        }

        /// <summary>
        /// Mirror of CurrentAvailableProfile: selecting an enabled profile moves it back to
        /// AvailableUserProfiles and clears the selection.
        /// </summary>
        public UserProfileDto CurrentEnabledProfile
        {
            get { return GetPropertyValue(() => CurrentEnabledProfile); }
            set
            {
                SetPropertyValue(() => CurrentEnabledProfile, value);
                if (firstEnabledChange)
                {
                    firstEnabledChange = false;
                    return;
                }
                if (value != null)
                {
                    // Re-enters with null, which only stores null, so the selection is cleared
                    // before the lists change.
                    CurrentEnabledProfile = null;
                    AvailableUserProfiles.Add(value);
                    EnabledProfiles.Remove(value);
                    OnPropertyChanged(() => EnabledProfiles, true);
                    OnPropertyChanged(() => AvailableUserProfiles, true);
                }
            }
        }

        #endregion
        #region Commands

        public ICommand EnableAllUserProfilesCommand
        {
            get { return GetPropertyValue(() => EnableAllUserProfilesCommand); }
            set { SetPropertyValue(() => EnableAllUserProfilesCommand, value); }
        }

        public void CanExecuteEnableAllUserProfilesCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            // Always enabled; with an empty available list the command adds nothing and only
            // raises the notifications.
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Copies every available profile in list order. Clear runs after the loop, because
        /// removing items from the collection inside the foreach would break the enumeration.
        /// </summary>
        public void ExecuteEnableAllUserProfilesCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            foreach (UserProfileDto prof in AvailableUserProfiles)
            {
                EnabledProfiles.Add(prof);
            }
            AvailableUserProfiles.Clear();
            OnPropertyChanged(() => EnabledProfiles, true);
            OnPropertyChanged(() => AvailableUserProfiles, true);
        }

        public ICommand SetupCommand
        {
            get { return GetPropertyValue(() => SetupCommand); }
            set { SetPropertyValue(() => SetupCommand, value); }
        }

        public void CanExecuteSetupCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Loads the settings synchronously, then starts the profile request. The lambda passed to
        /// BeginGetEntitledUserProfiles runs when the request completes and fills every bound
        /// property.
        /// </summary>
        public void ExecuteSetupCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;

            studioSettings = ClientFactory.TpClientGuiProvider.LoadRegRentaVioSettings();

            // Load all entitled user profiles 
            var authentication = RentaVioServiceLocator.CreateNewAuthentication;
            var serviceCall = IoC.Kernel.Get<AuthenticationServiceDelegate>();
            serviceCall.Invoke(service => service.BeginGetEntitledUserProfiles(authentication, 
                asyncResult =>
                {
                    // Create variables to check the result of the SecuredWebCall
                    TpFault fault = null;
                    List<UserProfileDto> profiles = null;

                    // Call service...
                    var success = SecuredWebCall(service, () => profiles = service.EndGetEntitledUserProfiles(out fault, asyncResult));

                    // Cleared before the fault check, so the loading state ends whether or not the
                    // call succeeded.
                    IsLoading = false;

                    // Evaluate fault
                    if (EvaluateFault(success, fault, SetupCommand, authentication))
                    {
                        // Reached only when EvaluateFault accepts the result. Both flags are
                        // raised before the collections are replaced, so the next selection
                        // assignment on each list is stored without moving a profile.
                        firstEnabledChange = firstAvailableChange = true;

                        // Determine missing/enabled profiles...
                        EnabledProfiles = profiles
                        .Join(studioSettings.EnabledUserProfiles,
                                    prof => prof.LogonName,
                                    enabled => enabled,
                                    (prof, enabled) => prof)
                        .ToObservableCollection();
                        // Enabled entries are the profiles whose LogonName appears in the saved
                        // list, kept in the order of profiles; a name listed twice yields that
                        // profile twice. The enabled entries are the same objects taken from
                        // profiles, so Except removes each of them. Example: profiles A, B and C
                        // with saved names B and X give enabled B and available A, C; X has no
                        // profile and is dropped.
                        AvailableUserProfiles = profiles.Except(EnabledProfiles).ToObservableCollection();

                        // ...populate view models, other properties:
                        CurrentWindowMode = WindowModeItems.Single(wmi =>
                                wmi.Value == (studioSettings.RentaVioWindowFullScreen ? WindowMode.FullScreen : WindowMode.Sizeable));
                        // Single above finds exactly one match, because WindowModeItems holds one
                        // entry per mode. A null or empty stored closing password means the page
                        // starts unprotected.
                        PasswordProtected = !string.IsNullOrEmpty(studioSettings.PasswordForClosing);
                        // Empty or missing stored titles fall back to the StartStrings defaults.
                        // On start, the shown default is written into the settings.
                        RecordingTitle = string.IsNullOrEmpty(studioSettings.TitleText) ? StartStrings.Title : studioSettings.TitleText;
                        RecordingSubTitle = string.IsNullOrEmpty(studioSettings.SubTitleText) ? StartStrings.SubTitle : studioSettings.SubTitleText;
                        Password = studioSettings.PasswordForClosing;
                        PasswordRepetition = studioSettings.PasswordForClosing;

                        // Set last, after every property is filled; through the notification
                        // registered in Initialize this enables StartStudioCommand.
                        IsInitialized = true;
                    }
                }, null
                ));
        }

        public ICommand StartStudioCommand
        {
            get { return GetPropertyValue(() => StartStudioCommand); }
            set { SetPropertyValue(() => StartStudioCommand, value); }
        }

        public void CanExecuteStartStudioCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            // False until the setup callback has filled all properties.
            eventArgs.CanExecute = IsInitialized;
        }

        public void ExecuteStartStudioCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            // Validation writes the input into studioSettings; if it fails, nothing is saved or
            // published.
            if (!ValidateInput())
                return;

            // Save registry settings
            ClientFactory.TpClientGuiProvider.SaveRegRentaVioSettings(studioSettings);

            // Navigate to regular Studio view...
            EventAggregator.PublishMessage(new NavigateToTellaLinStudioView(EnabledProfiles.Select(profile => new UserProfileItem(profile)), studioSettings));
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Copies the page input into studioSettings, returns whether the studio may start and sets
        /// Error when it may not. Settings change step by step, so a false result from the profile
        /// check leaves the password, window mode and titles already changed in memory, though
        /// unsaved.
        /// </summary>
        private bool ValidateInput()
        {
            // Force UI update and thus validation all user-input bindings:
            EventAggregator.PublishMessage(new ForceBindingUpdateEvent());

            // A protected page with an empty password counts as unprotected: the stored password
            // becomes empty, and the next setup shows PasswordProtected as false.
            if (PasswordProtected && !string.IsNullOrEmpty(Password))
            {
                if (Password != PasswordRepetition)
                {
                    Error = StartStrings.PasswordMismatch;
                    return false;
                }
                studioSettings.PasswordForClosing = Password;
            }
            else
            {
                studioSettings.PasswordForClosing = string.Empty;
            }

            // Maps the selected mode to the full-screen flag; any value other than the two listed
            // modes throws.
            switch (CurrentWindowMode.Value)
            {
                case WindowMode.Sizeable:
                    studioSettings.RentaVioWindowFullScreen = false;
                    break;
                case WindowMode.FullScreen:
                    studioSettings.RentaVioWindowFullScreen = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            studioSettings.TitleText = RecordingTitle;
            studioSettings.SubTitleText = RecordingSubTitle;

            // At least one profile must be enabled. This check comes after the other fields have
            // been copied.
            if (EnabledProfiles.Count == 0)
            {
                Error = StartStrings.NoUserProfileEnabled;
                return false;
            }

            // Stores logon names, which is the key that setup joins on when it loads the profiles.
            studioSettings.EnabledUserProfiles = EnabledProfiles
                .Select(ep => ep.LogonName)
                .ToList();

            // Clears any earlier error text once all checks have passed.
            Error = string.Empty;

            return true;
        }

        #endregion
    }
}
