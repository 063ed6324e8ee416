/*
 * Runs the wizard page that uploads time entries, together with the projects and common tasks they
 * reference, and afterwards records the last sync date. InitializePage maps the entities to DTOs
 * and starts BeginPushTimeEntries. A successful callback fills the ticket fields and chains into
 * UpdateLastSyncTime, which makes a second asynchronous call. IsLoading therefore stays true from
 * the start of the upload until the second call returns, or until a fault or defect ends the
 * first. Next closes the application.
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
    using Metro.Wpf.Commands;

    using PrilaVia.Utils.IoC;
    using Ninject;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Module.Infrastructure.Core;

    public sealed class UploadTimeEntryViewModel : TpAssistantViewModel
    {
        #region constructors and destructors

        public UploadTimeEntryViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
            // Makes the computed IsNextStepEnabled and IsPreviousStepEnabled raise notifications
            // when SynchronizationFinished or IsLoading change.
            this.AddPropertyChangedNotification(() => this.SynchronizationFinished, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsPreviousStepEnabled);
        }

        #endregion
        #region public methods

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);
                        
            // A null payload leaves the page as it was, without uploading.
            if (extraData == null)
            {
                return;
            }

            Error = null;

            // Unlike the project upload, there is no empty-list check, so the push is sent even
            // with zero time entries.
            var message = (NavigateToUploadTimeEntryPage)extraData;
            var timeEntriesToUpload = message.TimeEntries.Select(te => TimeEntryDtoMapping.ToTimeEntryDto(te)).ToList();
            var tasksToUpload = message.ReferencedCommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList();
            var projectsToUpload = message.ReferencedProjects.Select(p => ProjectDtoMapping.ToProjectDto(p)).ToList();

            // Disables both wizard buttons for the whole upload-plus-sync-date sequence.
            IsLoading = true;
            SynchronizationFinished = false;

            TpSynchronizeServiceLocator.TpCloudSyncService(service =>
                service.BeginPushTimeEntries(
                    System.Threading.Thread.CurrentThread.CurrentUICulture.Name,
                    message.Email,
                    message.UserName,
                    TpSynchronizeServiceLocator.APP_ID,
                    timeEntriesToUpload,
                    projectsToUpload,
                    tasksToUpload,
                    async =>
                    {
                        TpSyncFault syncFault = null;
                        // SecuredWebCall wraps the End call; the fault arrives through the out
                        // parameter and the ticket is assigned inside the lambda.
                        SecuredWebCall(service, () => this.SyncTicket = service.EndPushTimeEntries(out syncFault, async));

                        if (syncFault != null)
                        {
                            // On a service fault the chain stops here, so IsLoading must be
                            // cleared in this branch.
                            Error = syncFault.TranslateFaultReason();
                            IsLoading = false;
                        }
                        else if (!IsDefective)
                        {
                            SynchronizationFinished = true;
                            AccessCode = SyncTicket.AccessCode;
                            Email = message.Email;
                            ExpirationDate = SyncTicket.ExpirationDate;

                            // IsLoading is deliberately left true here; UpdateLastSyncTime's
                            // callback clears it, so Next stays disabled until the sync date is
                            // stored.
                            UpdateLastSyncTime();

                        }
                        else
                        {
                            // final callback in error scenario
                            IsLoading = false;
                        }
                    },
                    null));
        }

        private void UpdateLastSyncTime()
        {
            // Resolves the service delegate from the IoC kernel on every call, including retries.
            IoC.Kernel.Get<SyncServiceDelegate>().Invoke((service) =>
            {
                service.BeginUpdateLastSyncDate(null, TpSynchronizeServiceLocator.Authentication, (async) =>
                {
                    TellaLin.Core.Services.AuthenticationService.Dto.TpFault faultResult = null;
                    // result reports whether SecuredWebCall completed the End call; faultResult
                    // holds any fault the service returned.
                    bool result = SecuredWebCall(service, () => faultResult = service.EndUpdateLastSyncDate(async));

                    // Hands EvaluateFault a command that calls this method again, giving fault
                    // handling a way to retry the sync-date update.
                    this.EvaluateFault(result, faultResult, new DynamicCommand(sender => UpdateLastSyncTime()), TpSynchronizeServiceLocator.Authentication);

                    // Clears loading after each sync-date attempt, which finally enables Next,
                    // since SynchronizationFinished was already set.
                    IsLoading = false;
                }, null);
            });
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
                // Example: during the sync-date call SynchronizationFinished is true but IsLoading
                // is true, so Next stays disabled.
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
            // Next ends the wizard by asking for the application to close.
            EventAggregator.PublishMessage(new CloseApplicationCommand(false));
        }

        #endregion
    }
}
