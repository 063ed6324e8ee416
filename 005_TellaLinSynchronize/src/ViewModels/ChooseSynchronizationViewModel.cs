/*
 * Offers the four synchronisation tasks (upload or download of projects or time entries) and
 * starts the chosen one. Each command is enabled only when the user's permissions contain the
 * matching string, or in design mode. Running a command records it in SelectedCommand and
 * publishes the navigation message for its page. Downloads go to the sync-data page with their
 * SynchronizationMode, while uploads go to their own selection pages. NextStep, enabled once a
 * command is recorded, runs that command again.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System.Windows.Input;

    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Synchronize.Core;
    using TellaLin.Synchronize.Entities;
    using TellaLin.Synchronize.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;

    public class ChooseSynchronizationViewModel : TpAssistantViewModel
    {
        /// <summary>
        /// Holds the last command run. It is null until the user picks one, which keeps the next
        /// step disabled.
        /// </summary>
        public ICommand SelectedCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.SelectedCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.SelectedCommand, value);
            }
        }

        public ChooseSynchronizationViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
            this.UploadProjectsCommand = this.RegisterCommand(
                this.ExecuteUploadProjectsCommand,
                this.CanExecuteUploadProjectsCommand,
                true);

            this.UploadTimeEntriesCommand = this.RegisterCommand(
                this.ExecuteUploadTimeEntriesCommand,
                this.CanExecuteUploadTimeEntriesCommand,
                true);

            this.DownloadProjectsCommand = this.RegisterCommand(
                this.ExecuteDownloadProjectsCommand,
                this.CanExecuteDownloadProjectsCommand,
                true);

            this.DownloadTimeEntriesCommand = this.RegisterCommand(
                this.ExecuteDownloadTimeEntriesCommand,
                this.CanExecuteDownloadTimeEntriesCommand,
                true);

            // IsNextStepEnabled depends only on SelectedCommand, so this single link keeps it
            // current.
            this.AddPropertyChangedNotification(() => this.SelectedCommand, () => this.IsNextStepEnabled);
        }

        public override bool IsNextStepEnabled => this.SelectedCommand != null;

        public override bool IsPreviousStepEnabled => true;

        public override void NextStep()
        {
            // Re-runs the stored command with a null parameter, publishing again the navigation
            // message that its Execute handler sends.
            if (this.SelectedCommand != null)
            {
                this.SelectedCommand.Execute(null);
            }
        }

        public ICommand DownloadTimeEntriesCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.DownloadTimeEntriesCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.DownloadTimeEntriesCommand, value);
            }
        }

        public void CanExecuteDownloadTimeEntriesCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // The user needs the timeEntries@download permission string. In design mode the check
            // is skipped, so every option shows as enabled.
            eventArgs.CanExecute = IsDesignMode || TpSynchronizeServiceLocator.Authentication.Permissions.Contains("timeEntries@download");
        }

        public void ExecuteDownloadTimeEntriesCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Storing the command before publishing means SelectedCommand is already set, and
            // IsNextStepEnabled already true, when the message is sent.
            this.SelectedCommand = this.DownloadTimeEntriesCommand;
            // Both downloads publish the same message type, and the SynchronizationMode tells the
            // target page which download was chosen.
            this.EventAggregator.PublishMessage(new NavigateToEnterSyncDataPage(SynchronizationMode.DownloadTimeEntries));
        }

        public ICommand UploadTimeEntriesCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.UploadTimeEntriesCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.UploadTimeEntriesCommand, value);
            }
        }

        public void CanExecuteUploadTimeEntriesCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsDesignMode || TpSynchronizeServiceLocator.Authentication.Permissions.Contains("timeEntries@upload");
        }

        public void ExecuteUploadTimeEntriesCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.SelectedCommand = this.UploadTimeEntriesCommand;
            // Uploads go first to a page for choosing what to send, so this message carries no
            // mode.
            this.EventAggregator.PublishMessage(new NavigateToChooseTimeEntriesToUploadPage());
        }

        public ICommand DownloadProjectsCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.DownloadProjectsCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.DownloadProjectsCommand, value);
            }
        }

        public void CanExecuteDownloadProjectsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsDesignMode || TpSynchronizeServiceLocator.Authentication.Permissions.Contains("projects@download");
        }

        public void ExecuteDownloadProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.SelectedCommand = this.DownloadProjectsCommand;
            this.EventAggregator.PublishMessage(new NavigateToEnterSyncDataPage(SynchronizationMode.DownloadProjects));
        }

        public ICommand UploadProjectsCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.UploadProjectsCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.UploadProjectsCommand, value);
            }
        }

        public void CanExecuteUploadProjectsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Without projects@upload this option stays disabled and so cannot become
            // SelectedCommand.
            eventArgs.CanExecute = IsDesignMode || TpSynchronizeServiceLocator.Authentication.Permissions.Contains("projects@upload");
        }

        public void ExecuteUploadProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.SelectedCommand = this.UploadProjectsCommand;
            this.EventAggregator.PublishMessage(new NavigateToChooseProjectsToUploadPage());
        }
    }
}
