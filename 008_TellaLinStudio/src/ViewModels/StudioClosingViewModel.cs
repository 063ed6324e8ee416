/*
 * Backs the password prompt shown before the studio may close. InitializePage takes the expected
 * password from the navigation message. The OK command is enabled only while a password is typed;
 * it compares the entry with the expected password and publishes the close request only on a
 * match. Cancel navigates back.
 */
using System.Windows.Input;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Studio.NavigationEvents;
using TellaLin.Studio.Resources;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;


namespace TellaLin.Studio.ViewModels
{
    public sealed class StudioClosingViewModel : TpViewModelBase
    {
        public StudioClosingViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        {
            OkCommand = RegisterCommand(ExecuteOkCommand, CanExecuteOkCommand);
            CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand);

            // Re-queries the CanExecute of OkCommand whenever Password changes, so the button
            // follows the non-empty check.
            AddPropertyChangedNotification(() => Password, OkCommand);
        }

        public override void Initialize()
        { }

        public override void InitializePage(object extraData)
        {
            // Any other kind of extra data, including null, leaves ExpectedPassword as it was.
            var navMsg = extraData as NavigateToStudioClosingView;
            if (navMsg == null)
            {
                return;
            }

            ExpectedPassword = navMsg.PasswordForClosing;
        }

        /// <summary>
        /// Current password entered by the admin wanting to close the studio
        /// </summary>
        public string Password
        {
            get { return GetPropertyValue(() => Password); }
            set { SetPropertyValue(() => Password, value); }
        }

        /// <summary>
        /// The password as saved in the settings (registry)
        /// </summary>
        private string ExpectedPassword { get; set; }

        /// <summary>
        /// Command for ok button to compare passwords
        /// </summary>
        public ICommand OkCommand
        {
            get { return GetPropertyValue(() => OkCommand); }
            set { SetPropertyValue(() => OkCommand, value); }
        }

        public void CanExecuteOkCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = !string.IsNullOrEmpty(Password);
        }

        public void ExecuteOkCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // An exact, case-sensitive string comparison. A mismatch puts the error text into
            // Error, and the close request is published only when IsDefective is false after this
            // assignment.
            Error = Password == ExpectedPassword ? string.Empty : StudioClosingStrings.IncorrectPassword;

            if (!IsDefective)
            {
                EventAggregator.PublishMessage(new CloseApplicationCommand(true));
            }
        }

        /// <summary>
        /// Command for cancel button to navigate back
        /// </summary>
        public ICommand CancelCommand
        {
            get { return GetPropertyValue(() => CancelCommand); }
            set { SetPropertyValue(() => CancelCommand, value); }
        }

        public void CanExecuteCancelCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteCancelCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Publishes a back-navigation request and leaves Password and ExpectedPassword
            // untouched.
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }
    }
}
