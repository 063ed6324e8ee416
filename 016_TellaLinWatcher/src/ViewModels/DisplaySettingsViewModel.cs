/*
 * Backs the page where the watcher window's display options are edited: pin style, docking edge,
 * icon, screen, timing, opacity, logon-screen inputs and touch or mouse control. Initialize must
 * run first; it builds the option lists that the rest of the class searches. When the page is
 * freshly navigated to, Handle loads the stored watcher and client settings and maps them onto
 * those lists. Apply copies the selections back into the loaded Settings object and publishes it
 * so the window can preview them. Save does the same, stores both settings objects through the GUI
 * provider and navigates back, while Cancel republishes the stored copy and navigates back.
 */
using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Navigation;
using TellaLin.Business.Client;
using TellaLin.Metro.Wpf;
using TellaLin.Metro.Wpf.Docking.TaskBar;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.UIDataModel.Settings;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.Resources;

using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.UC;
using TellaLin.Wpf.Extensions.Entities;

namespace TellaLin.Watcher.ViewModels
{
    /// <summary>
    /// Loading happens in the navigation-completed handler rather than in the constructor or
    /// InitializePage, so the selections stay null until a first new navigation has completed.
    /// </summary>
    public class DisplaySettingsViewModel : TpViewModelBase, 
        IHandleMessage<NavigationCompletedEvent<DisplaySettingsViewModel>>
    {
        #region Constructors and Destructors

        public DisplaySettingsViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        #endregion

        #region Public Methods

        public override void Initialize()
        {
            // Each command pairs an execute handler with a can-execute handler defined further
            // down; only Apply has a can-execute rule that is not constant.
            SaveCommand = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand, true, null, null, null);
            CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand, true, null, null, null);
            ApplyCommand = RegisterCommand(ExecuteApplyCommand, CanExecuteApplyCommand, true, null, null, null);

            // These eight properties re-query ApplyCommand when they change, so the Apply button
            // becomes enabled as soon as one of them differs from the loaded Settings.
            AddPropertyChangedNotification(() => CurrentPinStyle, ApplyCommand);
            AddPropertyChangedNotification(() => CurrentDocking, ApplyCommand);
            AddPropertyChangedNotification(() => CurrentWatcherIcon, ApplyCommand);
            AddPropertyChangedNotification(() => AnimationDuration, ApplyCommand);
            AddPropertyChangedNotification(() => SlideInLatency, ApplyCommand);
            AddPropertyChangedNotification(() => Settings, ApplyCommand);
            AddPropertyChangedNotification(() => Opacity, ApplyCommand);
            AddPropertyChangedNotification(() => ActiveScreen, ApplyCommand);

            // The styles the main window knows: a plain window with a minimize button, docked and
            // never hidden, fixed, slid in and out by click, slid out until hovered.
            PinStyles = new List<Resource<PinStyle>>
            {
                new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_TouchFriendly, PinStyle.Window),
                new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_AlwaysOff, PinStyle.Docked),
                new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Fixed, PinStyle.Fixed),
                new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Manual, PinStyle.SoftHide),
                new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Invisible, PinStyle.Hover)
            };

            // Entry values are zero-based screen indexes, which are stored directly in
            // Settings.ActiveScreen.
            Screens = new List<Resource<int>>
            {
                new Resource<int>(DisplaySettingsStrings.Screen1, 0),
                new Resource<int>(DisplaySettingsStrings.Screen2, 1),
                new Resource<int>(DisplaySettingsStrings.Screen3, 2),
                new Resource<int>(DisplaySettingsStrings.Screen4, 3),
                new Resource<int>(DisplaySettingsStrings.Screen5, 4),
                new Resource<int>(DisplaySettingsStrings.Screen6, 5),
                new Resource<int>(DisplaySettingsStrings.Screen7, 6),
                new Resource<int>(DisplaySettingsStrings.Screen8, 7),
                new Resource<int>(DisplaySettingsStrings.Screen9, 8),
                new Resource<int>(DisplaySettingsStrings.Screen10, 9),
                new Resource<int>(DisplaySettingsStrings.Screen11, 10),
                new Resource<int>(DisplaySettingsStrings.Screen12, 11),
            };
 
            // Keeps one entry per attached monitor, capped at twelve; with two monitors only the
            // first two entries (values 0 and 1) remain.
            Screens = Screens.Take(Math.Min(Screens.Count, Screen.AllScreens.Count())).ToList();

            // Order matters because Handle falls back to the first entry, so an unrecognised
            // stored icon becomes TaskBar.
            WatcherIcons = new List<Resource<TpWatcherIcon>>
            {
                new Resource<TpWatcherIcon>(DisplaySettingsStrings.TaskBarIcon, TpWatcherIcon.TaskBar),
                new Resource<TpWatcherIcon>(DisplaySettingsStrings.SysTrayIcon, TpWatcherIcon.SysTray),
                new Resource<TpWatcherIcon>(DisplaySettingsStrings.HideIcon, TpWatcherIcon.Hidden)
            };

            // An unrecognised stored edge falls back to the first entry, Left.
            DockingStyles = new List<Resource<TaskBarEdge>>
            {
                new Resource<TaskBarEdge>(DisplaySettingsStrings.DockedTo_Left, TaskBarEdge.Left),
                new Resource<TaskBarEdge>(DisplaySettingsStrings.DockedTo_Right, TaskBarEdge.Right)
            };
            // The boolean is the value written to ClientSettings.IsTouchSelectionEnabled: false
            // for mouse, true for touch.
            ControlStyles = new List<Resource<bool>>
            {
                new Resource<bool>(DisplaySettingsStrings.Controls_Mouse, false),
                new Resource<bool>(DisplaySettingsStrings.Controls_Touch, true)
            };
            // The four values encode the two logon-screen flags; Handle and ApplySettings
            // translate between them.
            InputOptions = new List<Resource<int>>
            {
                new Resource<int>(DisplaySettingsStrings.Input1, 0),
                new Resource<int>(DisplaySettingsStrings.Input2, 1),
                new Resource<int>(DisplaySettingsStrings.Input3, 2),
                new Resource<int>(DisplaySettingsStrings.Input4, 3)
            };
        }

        /// <summary>
        /// Intentionally empty; settings are read in Handle once navigation completes.
        /// </summary>
        public override void InitializePage(object extraData)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// All properties keep their values in the base class store keyed by the property
        /// expression, and the setter raises change notification through it.
        /// </summary>
        public List<Resource<int>> InputOptions
        {
            get { return GetPropertyValue(() => InputOptions); }
            set { SetPropertyValue(() => InputOptions, value); }
        }

        public List<Resource<TpWatcherIcon>> WatcherIcons
        {
            get { return GetPropertyValue(() => WatcherIcons); }
            set { SetPropertyValue(() => WatcherIcons, value); }
        }

        /// <summary>
        /// The selected entries below are null until Handle has run; ApplySettings and the Apply
        /// checks depend on them being set.
        /// </summary>
        public Resource<TpWatcherIcon> CurrentWatcherIcon
        {
            get { return GetPropertyValue(() => CurrentWatcherIcon); }
            set { SetPropertyValue(() => CurrentWatcherIcon, value); }
        }

        public List<Resource<TaskBarEdge>> DockingStyles
        {
            get { return GetPropertyValue(() => DockingStyles); }
            set { SetPropertyValue(() => DockingStyles, value); }
        }

        public Resource<TaskBarEdge> CurrentDocking
        {
            get { return GetPropertyValue(() => CurrentDocking); }
            set { SetPropertyValue(() => CurrentDocking, value); }
        }

        public List<Resource<bool>> ControlStyles
        {
            get { return GetPropertyValue(() => ControlStyles); }
            set { SetPropertyValue(() => ControlStyles, value); }
        }

        /// <summary>
        /// Always resolved in Handle because ControlStyles holds both true and false.
        /// </summary>
        public Resource<bool> CurrentIsTouchSelectionEnabled
        {
            get { return GetPropertyValue(() => CurrentIsTouchSelectionEnabled); }
            set { SetPropertyValue(() => CurrentIsTouchSelectionEnabled, value); }
        }

        public List<Resource<int>> Screens
        {
            get { return GetPropertyValue(() => Screens); }
            set { SetPropertyValue(() => Screens, value); }
        }

        /// <summary>
        /// Can be null only before Handle runs; the Apply check compares its Value without a null
        /// test.
        /// </summary>
        public Resource<int> ActiveScreen
        {
            get { return GetPropertyValue(() => ActiveScreen); }
            set { SetPropertyValue(() => ActiveScreen, value); }
        }

        public List<Resource<PinStyle>> PinStyles
        {
            get { return GetPropertyValue(() => PinStyles); }
            set { SetPropertyValue(() => PinStyles, value); }
        }


        public Resource<PinStyle> CurrentPinStyle
        {
            get { return GetPropertyValue(() => CurrentPinStyle); }
            set
            {
                // Choosing Manual (SoftHide) also switches the icon to the tray icon, but only when the value
                // actually changed; reselecting Manual keeps whatever icon the user picked
                // afterwards.
                if (SetPropertyValue(() => CurrentPinStyle, value) && value.Value == PinStyle.SoftHide)
                {
                    // The tray entry is always present in WatcherIcons after Initialize, so First
                    // finds it; the assignment also refreshes ApplyCommand through its change
                    // notification.
                    CurrentWatcherIcon = WatcherIcons.First(wi => wi.Value == TpWatcherIcon.SysTray);
                }
            }
        }

        /// <summary>
        /// The three numeric values are copied to and from Settings unchanged, with no range check
        /// here.
        /// </summary>
        public int AnimationDuration
        {
            get { return GetPropertyValue(() => AnimationDuration); }
            set { SetPropertyValue(() => AnimationDuration, value); }
        }

        public int SlideInLatency
        {
            get { return GetPropertyValue(() => SlideInLatency); }
            set { SetPropertyValue(() => SlideInLatency, value); }
        }

        public int Opacity
        {
            get { return GetPropertyValue(() => Opacity); }
            set { SetPropertyValue(() => Opacity, value); }
        }

        public Resource<int> CurrentInputOption
        {
            get { return GetPropertyValue(() => CurrentInputOption); }
            set { SetPropertyValue(() => CurrentInputOption, value); }
        }

        #endregion

        #region Save command

        public ICommand SaveCommand
        {
            get { return GetPropertyValue(() => SaveCommand); }
            set { SetPropertyValue(() => SaveCommand, value); }
        }

        /// <summary>
        /// Save is always available, even when nothing differs from the stored settings.
        /// </summary>
        public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // ApplySettings must run first so that the objects stored and published below already
            // hold the on-screen selections.
            ApplySettings();

            ClientFactory.TpClientGuiProvider.SaveRegWatcherSettings(Settings);
            ClientFactory.TpClientGuiProvider.SaveRegTpClientSettings(ClientSettings);
            // The window gets the new settings before the page leaves, so the change is visible
            // without reloading.
            EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(Settings));
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }
        #endregion

        #region Cancel command

        public ICommand CancelCommand
        {
            get { return GetPropertyValue(() => CancelCommand); }
            set { SetPropertyValue(() => CancelCommand, value); }
        }

        public void CanExecuteCancelCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// The edited Settings object is discarded; a fresh copy from the provider is published so
        /// any values previewed with Apply are reverted before leaving.
        /// </summary>
        public void ExecuteCancelCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IRegWatcherSettings settings = ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings();
            EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(settings));
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }
        #endregion

        #region Apply command

        public ICommand ApplyCommand
        {
            get { return GetPropertyValue(() => ApplyCommand); }
            set { SetPropertyValue(() => ApplyCommand, value); }
        }

        /// <summary>
        /// The instance loaded in Handle; ApplySettings edits it in place and the same object is
        /// published to the window.
        /// </summary>
        public IRegWatcherSettings Settings
        {
            get { return GetPropertyValue(() => Settings); }
            set { SetPropertyValue(() => Settings, value); }
        }

        /// <summary>
        /// Loaded in Handle; only Save passes it to the provider, so Apply alone leaves the touch
        /// choice unsaved.
        /// </summary>
        public IRegTpClientSettings ClientSettings
        {
            get { return GetPropertyValue(() => ClientSettings); }
            set { SetPropertyValue(() => ClientSettings, value); }
        }

        public void CanExecuteApplyCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            try
            {
                // Enabled only once everything is loaded and at least one of seven values differs,
                // e.g. stored PinStyle "Docked" with Fixed selected gives "Fixed" != "Docked", so
                // Apply lights up; the input option and control style are not part of the
                // comparison.
                eventArgs.CanExecute = Settings != null &&
                                               CurrentDocking != null &&
                                               CurrentPinStyle != null &&
                                               CurrentWatcherIcon != null &&
                                               (Settings.AnimationDuration != AnimationDuration ||
                                                Settings.PinStyle != CurrentPinStyle.Value.ToString() ||
                                                Settings.SlideInLatency != SlideInLatency ||
                                                Settings.ActiveScreen != ActiveScreen.Value ||
                                                Settings.WatcherIcon != CurrentWatcherIcon.Value.ToString() ||
                                                Settings.DockedTo != CurrentDocking.Value.ToString() ||
                                                Settings.Opacity != Opacity);
            }
            catch (Exception ex)
            {
                // Any exception during the comparison, for instance ActiveScreen still being null,
                // is logged and leaves Apply disabled instead of propagating from the command
                // system.
                IoC.TechLogService.LogException(GetType(), ex);
                eventArgs.CanExecute = false;
            }
        }

        public void ExecuteApplyCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Slide Out is saved and the page closed right away rather than previewed, since Save
            // also leaves the page.
            if (CurrentPinStyle.Value == PinStyle.Hover)
            {
                ExecuteSaveCommand(sender, eventArgs);
            }
            else
            {
                // Preview only: the in-memory Settings changes and is published, but nothing is
                // stored, so a later Cancel still restores the saved values.
                ApplySettings();
                EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(Settings));
            }
        }

        /// <summary>
        /// Only a new navigation reloads; returning to the page by back or forward keeps whatever
        /// is currently selected.
        /// </summary>
        public void Handle(NavigationCompletedEvent<DisplaySettingsViewModel> message)
        {
            if (message.NavigationMode != NavigationMode.New)
                return;
            // Replaces the previous Settings object, dropping any edits that were applied but
            // never saved.
            Settings = ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings();

            // Stored values are strings matched case-insensitively against enum names; an unknown
            // or missing value falls back to the first entry, e.g. a stored pin style that no
            // longer exists becomes Window.
            CurrentPinStyle = (PinStyles.FirstOrDefault(ps => string.Equals(ps.Value.ToString(), Settings.PinStyle, StringComparison.InvariantCultureIgnoreCase))
                ?? PinStyles.First());

            // Same case-insensitive name match with fallback as the pin style lookup above.
            CurrentDocking = (DockingStyles.FirstOrDefault(ds => string.Equals(ds.Value.ToString(), Settings.DockedTo, StringComparison.InvariantCultureIgnoreCase))
                ?? DockingStyles.First());

            CurrentWatcherIcon = (WatcherIcons.FirstOrDefault(ds => string.Equals(ds.Value.ToString(), Settings.WatcherIcon, StringComparison.InvariantCultureIgnoreCase))
                ?? WatcherIcons.First());

            // A stored index beyond the trimmed Screens list falls back to the first screen, e.g.
            // stored 2 with two monitors gives value 0.
            ActiveScreen = Screens.FirstOrDefault(sc => sc.Value == Settings.ActiveScreen) ?? Screens.First();
            
            AnimationDuration = Settings.AnimationDuration;
            SlideInLatency = Settings.SlideInLatency;
            Opacity = Settings.Opacity;
            // The flags map to options as neither → 0, description only → 1, customer only → 2,
            // both → 3; the three conditions are mutually exclusive, so at most one assignment
            // applies.
            int inputOption = 0;
            if (Settings.IsDescriptionAvailableAtLogonScreen && !Settings.IsCustomerAvailableAtLogonScreen)
            {
                inputOption = 1;
            }
            if (!Settings.IsDescriptionAvailableAtLogonScreen && Settings.IsCustomerAvailableAtLogonScreen)
            {
                inputOption = 2;
            }
            if (Settings.IsDescriptionAvailableAtLogonScreen && Settings.IsCustomerAvailableAtLogonScreen)
            {
                inputOption = 3;
            }
            // Always matches, since InputOptions contains every value from 0 to 3.
            CurrentInputOption = InputOptions.First(io => io.Value == inputOption);

            ClientSettings = ClientFactory.TpClientGuiProvider.LoadRegTpClientSettings();
            // A missing touch setting is treated as true, which selects the Touch entry.
            CurrentIsTouchSelectionEnabled = ControlStyles.FirstOrDefault(cs => cs.Value == (ClientSettings.IsTouchSelectionEnabled ?? true));
        }

        /// <summary>
        /// Requires Handle to have run, since every current selection and both settings objects are
        /// dereferenced; otherwise a NullReferenceException is thrown.
        /// </summary>
        private void ApplySettings()
        {
            // Enum values are stored by name, the same form Handle matches against when loading.
            Settings.PinStyle = CurrentPinStyle.Value.ToString();
            Settings.AnimationDuration = AnimationDuration;
            Settings.SlideInLatency = SlideInLatency;
            Settings.Opacity = Opacity;
            Settings.ActiveScreen = ActiveScreen.Value;
            Settings.DockedTo = CurrentDocking.Value.ToString();
            Settings.WatcherIcon = CurrentWatcherIcon.Value.ToString();
            // Reverse of the mapping in Handle, e.g. option 2 sets customer true and description
            // false; the four cases cover every value InputOptions offers.
            switch (CurrentInputOption.Value)
            {
                case 0:
                    Settings.IsCustomerAvailableAtLogonScreen = false;
                    Settings.IsDescriptionAvailableAtLogonScreen = false;
                    break;
                case 1:
                    Settings.IsCustomerAvailableAtLogonScreen = false;
                    Settings.IsDescriptionAvailableAtLogonScreen = true;
                    break;
                case 2:
                    Settings.IsCustomerAvailableAtLogonScreen = true;
                    Settings.IsDescriptionAvailableAtLogonScreen = false;
                    break;
                case 3:
                    Settings.IsCustomerAvailableAtLogonScreen = true;
                    Settings.IsDescriptionAvailableAtLogonScreen = true;
                    break;
            }

            // The object was changed in place so its setter never ran; raising the notification
            // here lets bindings and ApplyCommand re-evaluate, and after applying all compared
            // values match, so Apply turns disabled.
            OnPropertyChanged(() => Settings, true);
            // Touch selection lives in the client settings rather than the watcher settings, so it
            // is written to ClientSettings and notified separately.
            ClientSettings.IsTouchSelectionEnabled = CurrentIsTouchSelectionEnabled.Value;
            OnPropertyChanged(() => ClientSettings, true);
        }

        #endregion

    }
}
