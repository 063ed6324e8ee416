/*
 * Runs the wizard page that uploads a set of projects and their common tasks to the cloud sync
 * service and then shows the resulting access code. InitializePage maps the incoming entities to
 * DTOs and starts an asynchronous BeginPushProjects call. Its callback reads the ticket through
 * SecuredWebCall and either records a translated fault in Error or fills the ticket fields.
 * IsLoading is true for the whole call, which keeps both wizard buttons disabled. Next is enabled
 * only after a finished, non-loading upload, and it closes the application.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System;
    using System.Linq;

    using PrilaVia.Utils.ExceptionHandling;

    using TellaLin.Core.Services.ExceptionStuff;
    using TellaLin.Synchronize.Mappings;
    using TellaLin.Synchronize.NavigationEvents;
    using TellaLin.Synchronize.TpCloudSyncService;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;

    using Synchronize.Entities;
    using Synchronize.Core;
    using Metro.Wpf.Events;

    public class UploadProjectsViewModel : TpAssistantViewModel
    {
        #region constructors and destructors

        public UploadProjectsViewModel(IClientRegistry clientRegistry) : base(clientRegistry)
        {
            // Registers IsNextStepEnabled and IsPreviousStepEnabled as dependents, so computed
            // getters raise change notifications whenever their inputs change.
            this.AddPropertyChangedNotification(() => this.SynchronizationFinished, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsPreviousStepEnabled);
        }

        #endregion
        #region public methods

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // With no navigation data the page keeps its earlier state, and no upload starts.
            if (extraData == null)
            {
                return;
            }

            // Clears any error left from a previous visit before a new attempt.
            Error = null;

            // Throws InvalidCastException when any other message type is passed as extraData.
            var message = (NavigateToUploadProjectsPage)extraData;
            var tasksToUpload = message.CommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList();
            var projectsToUpload = message.Projects.Select(p => ProjectDtoMapping.ToProjectDto(p)).ToList();

            // With no projects nothing is sent. IsLoading and SynchronizationFinished are not
            // touched, so Next keeps whatever state it had.
            if (projectsToUpload.Count == 0)
            {
                return;
            }

            // Set before the service call so Back and Next are disabled until the callback clears
            // IsLoading.
            IsLoading = true;
            SynchronizationFinished = false;
            TpSynchronizeServiceLocator.TpCloudSyncService(service =>
                service.BeginPushProjects(
                    System.Threading.Thread.CurrentThread.CurrentUICulture.Name,
                    message.Email,
                    message.UserName,
                    TpSynchronizeServiceLocator.APP_ID,
                    projectsToUpload,
                    tasksToUpload,
                    async =>
                    {
                        TpSyncFault syncFault = null;
                        // The fault comes back through the out parameter; SyncTicket is assigned
                        // inside SecuredWebCall, so a failed call can leave it unset.
                        SecuredWebCall(service, () => this.SyncTicket = service.EndPushProjects(out syncFault, async));

                        // A service fault takes precedence; the success branch runs only when
                        // there is no fault and IsDefective is false.
                        if (syncFault != null)
                        {
                            Error = syncFault.TranslateFaultReason();
                        }
                        else if (!IsDefective)
                        {
                            SynchronizationFinished = true;
                            // Copies the ticket's access code and expiry, plus the email that was
                            // uploaded, into bindable properties for the summary.
                            AccessCode = SyncTicket.AccessCode;
                            Email = message.Email;
                            ExpirationDate = SyncTicket.ExpirationDate;
                        }

                        // Reached on every branch, so the buttons are re-enabled whether the
                        // upload succeeded or not.
                        IsLoading = false;
                    },
                    null));
        }

        #region Upload page properties

        public DateTime ExpirationDate
        {
            get
            {
                return this.GetPropertyValue(() => this.ExpirationDate);
            }
            set
            {
                this.SetPropertyValue(() => this.ExpirationDate, value);
            }
        }

        public string Email
        {
            get
            {
                return GetPropertyValue(() => Email);
            }
            set
            {
                SetPropertyValue(() => Email, value);
            }
        }

        public string AccessCode
        {
            get
            {
                return GetPropertyValue(() => AccessCode);
            }
            set
            {
                SetPropertyValue(() => AccessCode, value);
            }
        }

        public SyncTicketDto SyncTicket
        {
            get
            {
                return GetPropertyValue(() => SyncTicket);
            }
            set
            {
                SetPropertyValue(() => SyncTicket, value);
            }
        }

        public bool SynchronizationFinished
        {
            get
            {
                return GetPropertyValue(() => SynchronizationFinished);
            }
            set
            {
                SetPropertyValue(() => SynchronizationFinished, value);
            }
        }
        #endregion
        #region overridden assistent properties

        public override bool IsNextStepEnabled
        {
            get
            {
                // For example, once the upload has finished and loading has stopped, true &&
                // !false gives true; during the call IsLoading makes it false.
                return SynchronizationFinished && !IsLoading;
            }
        }

        public override bool IsPreviousStepEnabled
        {
            get
            {
                return !IsLoading;
            }
        }
        #endregion

        public override void NextStep()
        {
            // Next ends the wizard instead of navigating to another page.
            EventAggregator.PublishMessage(new CloseApplicationCommand(false));
        }

        #endregion
    }
}
