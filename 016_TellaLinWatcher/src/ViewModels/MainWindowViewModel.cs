/*
 * Main window view model for the watcher. Initialize registers the close, quit and re-logon
 * commands, then runs a password-protection evaluation that opens the startup user profile and
 * reacts to its outcome through a callback. On success the callback copies the user, hashed
 * password, culture and permissions into the shared TpWatcherServiceLocator.Authentication,
 * navigates back when possible, republishes the watcher settings and runs a follow-up action. The
 * isInitialized flag is shared by Initialize and the EvaluatePasswordProtectionEvent handler, and
 * it decides what each follow-up publishes. The other handlers keep the reminder animation, quit
 * availability and pin style in step with incoming events.
 */
using System;
using System.Globalization;
using System.Security.Authentication;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Business.Client;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Utils;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Metro.Wpf.Metro;      // for pinstyle

namespace TellaLin.Watcher.ViewModels {
	public class MainWindowViewModel : TpViewModelBase, IHandleMessage<StopReminderEvent>, IHandleMessage<StartReminderEvent>, IHandleMessage<EvaluatePasswordProtectionEvent>, IHandleMessage<UpdateLoggingSettingsEvent>, IHandleMessage<ApplyWatcherSettingsEvent>
    {
        /// <summary>
        /// Becomes true after the first follow-up action runs. Later evaluations then publish
        /// change events instead of doing the first-time navigation.
        /// </summary>
        private bool isInitialized;

        public bool CanQuitAppCommand
        {
            get { return GetPropertyValue(() => CanQuitAppCommand); }
            set { SetPropertyValue(() => CanQuitAppCommand, value, NotifyChangeType.Force); }
        }
         
		public MainWindowViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry, null, null)
		{
		    // Quitting is allowed from the start, until an UpdateLoggingSettingsEvent switches it.
		    CanQuitAppCommand = true;
		}

		public override void Initialize()
		{
            // On early exit nothing is registered, so QuitAppCommand and ReLogonCommand stay
            // unset.
            if (App.EarlyExit)
            {
                return;
            }

            RegisterApplicationCommand(ApplicationCommands.Close, ExecuteCloseCommand, CanExecuteCloseCommand);

            QuitAppCommand = RegisterCommand(ExecuteQuitAppCommand, CanExecuteQuitAppCommand);
            ReLogonCommand = RegisterCommand(ExecuteReLogonCommand, CanExecuteReLogonCommand);

            IsSplashScreenVisible = true;

            // Links the CanQuitAppCommand flag to QuitAppCommand, so a change made by the logging
            // settings handler reaches CanExecuteQuitAppCommand.
            AddPropertyChangedNotification(() => CanQuitAppCommand, QuitAppCommand);

            // This follow-up publishes NavigateToStopWatchView on every run, and
            // PermissionsChangedEvent only from the second run on. The handler for
            // EvaluatePasswordProtectionEvent instead navigates only on the first run.
            EvaluatePasswordProtection(() =>
                {
                        EventAggregator.PublishMessage(new NavigateToStopWatchView());
                    if (isInitialized)
                    {
                        EventAggregator.PublishMessage(new PermissionsChangedEvent());
                    }
                    isInitialized = true;
                });


            // ReLogonCommand's can-execute reads PinStyle, so a change of PinStyle is linked to
            // that command.
            AddPropertyChangedNotification(() => PinStyle, new[] { ReLogonCommand });
        }

		public override void InitializePage(object extraData)
		{
		}

		/// <summary>
		/// The callback gets a nullable bool. True means authenticated: credentials are stored,
		/// then navigation back and the settings are dispatched, and the action runs. False means
		/// rejected: a window message is broadcast and the action does not run. Null means no
		/// decision: the action runs on the dispatcher after going back, and the stored credentials
		/// stay as they were.
		/// </summary>
		private void EvaluatePasswordProtection(Action afterEvaluationAction)
		{
		    IsSplashScreenVisible = false;
			// The callback reads this same object back on success, so whatever the profile view
			// sets on it is what gets stored.
			TpAuthentication authentication = new TpAuthentication(new CultureInfo(TpWatcherServiceLocator.Authentication.Culture), TpWatcherServiceLocator.Authentication.TpUser, TpWatcherServiceLocator.Authentication.TpHashedPwd);
            EventAggregator.PublishMessage(new NavigateToStartupUserProfile(authentication, ClientRegistry.RememberUser, authenticated =>
               {
                   IsSplashScreenVisible = false;
                   if (authenticated.HasValue && authenticated.Value)
                   {
                       TpWatcherServiceLocator.Authentication.TpUser = authentication.TpUser;
                       TpWatcherServiceLocator.Authentication.TpHashedPwd = authentication.TpHashedPwd;
                       TpWatcherServiceLocator.Authentication.Culture = authentication.Culture;
                       TpWatcherServiceLocator.Authentication.Permissions = authentication.Permissions;

                       Dispatch(() =>
                           {
                               if (Kernel.Instance.Controller.CanGoBack)
                               {
                                   EventAggregator.PublishMessage(new GoBackNavigationRequest());
                               }
                               // Reloads the watcher settings and publishes them. This class's own
                               // ApplyWatcherSettingsEvent handler turns them into PinStyle.
                               EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings()));
                           });

                       // This call sits outside Dispatch and runs directly in the callback.
                       afterEvaluationAction.Invoke();
                   }
                   else
                   {
                        if (authenticated.HasValue)
                        {
                            IntPtr hwnd;
                            // Broadcasts WM_SHOWME with a 100 ms timeout and AbortIfHung, so a
                            // hung receiver cannot hold the callback for long.
                            NativeMethods.SendMessageTimeout(
                                NativeMethods.HWND.Broadcast,
                                NativeTpMessages.WM_SHOWME,
                                IntPtr.Zero,
                                IntPtr.Zero,
                                NativeMethods.SendMessageTimeoutFlags.Normal | NativeMethods.SendMessageTimeoutFlags.AbortIfHung,
                                100,
                                out hwnd
                                );
                        }
                        else
                        {
                            // Both steps are dispatched together, so the follow-up runs after the
                            // back navigation has been requested.
                            Dispatch(() =>
                            {
                                if (Kernel.Instance.Controller.CanGoBack)
                                {
                                    EventAggregator.PublishMessage(new GoBackNavigationRequest());
                                }
                                afterEvaluationAction.Invoke();
                            });
                        }
                   }
               }));
		}

	    public bool IsSplashScreenVisible
	    {
	        get { return GetPropertyValue(() => IsSplashScreenVisible); }
            set { SetPropertyValue(() => IsSplashScreenVisible, value, NotifyChangeType.Auto); }
	    }

        public void CanExecuteCloseCommand(object sender, CanExecuteRoutedEventArgs e)
	    {
	        e.CanExecute = true;
	    }

        public void ExecuteCloseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Reads the settings fresh on each close. The string is compared exactly against the
            // enum name, so lowercase "fixed" slides the window out instead of hiding it, unlike
            // the case-insensitive parse in the settings handler.
            if (ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings().PinStyle == PinStyle.Fixed.ToString())
            {
                EventAggregator.PublishMessage(new HideApplicationWindowEvent());
            }
            else
            {
                EventAggregator.PublishMessage(new SlideOutEvent());   
            }
        }

        public bool IndicateReminderAnimation
        {
            get { return GetPropertyValue(() => IndicateReminderAnimation); }
            set { SetPropertyValue(() => IndicateReminderAnimation, value, NotifyChangeType.Force); }
        }

        public void Handle(StopReminderEvent message)
        {
            IndicateReminderAnimation = false;
        }

        public void Handle(StartReminderEvent message)
        {
            IndicateReminderAnimation = true;
        }

        /// <summary>
        /// After the first run, this follow-up also publishes ConnectionChangedEvent, and it never
        /// republishes the stopwatch navigation.
        /// </summary>
        public void Handle(EvaluatePasswordProtectionEvent message)
        {
            EvaluatePasswordProtection(() =>
                {
                    if (!isInitialized)
                    {
                        isInitialized = true;
                        EventAggregator.PublishMessage(new NavigateToStopWatchView());
                    }
                    else
                    {
                        EventAggregator.PublishMessage(new PermissionsChangedEvent());
                        EventAggregator.PublishMessage(new ConnectionChangedEvent());
                    }
                });
        }

        public ICommand QuitAppCommand
        {
            get { return GetPropertyValue(() => QuitAppCommand); }
            set { SetPropertyValue(() => QuitAppCommand, value); }
        }
        
        public void CanExecuteQuitAppCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // Mirrors CanQuitAppCommand, which starts true and is changed only by the logging
            // settings handler.
            e.CanExecute = CanQuitAppCommand;
        }

		public void ExecuteQuitAppCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Quitting goes through an event, whereas ExecuteCloseCommand only hides the window or
            // slides it out.
            EventAggregator.PublishMessage(new CloseApplicationCommand(false));
        }

        public void Handle(UpdateLoggingSettingsEvent message)
        {
            // Quitting is disabled while the recording mode is Orwell, whose recording the user
            // cannot end, and allowed in every other mode.
            CanQuitAppCommand = (message.Settings.RecordingMode != RecordingMode.Orwell);
        }

        public ICommand ReLogonCommand
        {
            get { return GetPropertyValue(() => ReLogonCommand); }
            set { SetPropertyValue(() => ReLogonCommand, value); }
        }

        public virtual void CanExecuteReLogonCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Re-logon is offered only while the window is not pinned Fixed.
            eventArgs.CanExecute = PinStyle != PinStyle.Fixed;
        }
        public virtual void ExecuteReLogonCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // RememberUser is cleared before navigating back, so the next startup profile request,
            // which passes ClientRegistry.RememberUser, receives false.
            ClientRegistry.RememberUser = false;
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        public PinStyle PinStyle
        {
            get { return GetPropertyValue(() => PinStyle); }
            set { SetPropertyValue(() => PinStyle, value); }
        }

        public void Handle(ApplyWatcherSettingsEvent message)
        {
            // A null message or null settings leaves PinStyle unchanged.
            if (message != null && message.Settings != null)
            {
                PinStyle pinStyle;
                // The parse ignores case. A null, empty or unknown value falls back to SoftHide,
                // as in the main window.
                PinStyle = Enum.TryParse(message.Settings.PinStyle, true, out pinStyle) ? pinStyle : PinStyle.SoftHide;
            }
        }
    }
}
