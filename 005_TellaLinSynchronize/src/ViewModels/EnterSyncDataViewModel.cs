/*
 * Runs the assistant page where the user enters an e-mail address and an access code to download
 * time entries or projects from the cloud sync service. When InitializePage receives navigation
 * data, it stores the sync mode and asynchronously fetches the user profiles that can be
 * synchronized, then preselects one of them. Picking a profile that has an e-mail copies that
 * address into EMailAddress. After navigation completes, Handle loads the sync settings and fills
 * an empty address with the last used download address. NextStep starts an asynchronous pull, and
 * its completion callback reports faults through Error, saves a changed address and publishes a
 * navigation message carrying the pulled data. Connecting stays true from NextStep until that
 * callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using Ninject;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.SyncService;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Synchronize.Core;
using TellaLin.Synchronize.Entities;
using TellaLin.Synchronize.NavigationEvents;
using TellaLin.Synchronize.Resources;
using TellaLin.Synchronize.TpCloudSyncService;
using TpSyncServiceClient = TellaLin.Synchronize.TpCloudSyncService.TpSyncServiceClient;
using TellaLin.UIDataModel.Settings;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Business.Client;

namespace TellaLin.Synchronize.ViewModels
{
    public class EnterSyncDataViewModel : TpAssistantViewModel, IHandleMessage<NavigationCompletedEvent<EnterSyncDataViewModel>>
    {
        /// <summary>
        /// Assigned only in Handle; while it is still null the pull callbacks skip saving the used
        /// e-mail address.
        /// </summary>
        IRegSyncSettings syncSettings;

        public EnterSyncDataViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        #region TpAssistantViewModel

        public override void Initialize()
        {
            // Links each source property to a dependent one, so that changes to ValidUserProfiles,
            // IsDefective or Connecting also refresh AllowProfileSelection or IsNextStepEnabled
            // for the bindings.
            AddPropertyChangedNotification(() => ValidUserProfiles, () => AllowProfileSelection);
            AddPropertyChangedNotification(() => IsDefective, () => IsNextStepEnabled);
            AddPropertyChangedNotification(() => Connecting, () => IsNextStepEnabled);
        }

        public override bool IsNextStepEnabled
        {
            get
            {
                // Next stays disabled while a pull is in flight, so a second click cannot begin
                // another pull before the first callback has cleared Connecting.
                return !IsDefective && !Connecting;
            }
        }

        public override bool IsPreviousStepEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// For the download modes the pull is only started here, and PullTimeEntries or
        /// PullProjects later finish it and reset Connecting. The upload modes reset Connecting at
        /// once and do nothing else on this page, and any other enum value throws.
        /// </summary>
        public override void NextStep()
        {
            Connecting = true;
            ConnectionState = Resource.Sync_EstablishConnection;
            switch (SyncMode)
            {
                case SynchronizationMode.DownloadTimeEntries:
                    // The client passed to the lambda is captured in the completion callback, so
                    // the End call is made on the same client that began the pull.
                    TpSynchronizeServiceLocator.TpCloudSyncService(cloudSyncSerivce =>
                        cloudSyncSerivce.BeginPullTimeEntries(
                            AccessCode,
                            EMailAddress,
                            async => PullTimeEntries(cloudSyncSerivce, async),
                            null));
                    break;
                case SynchronizationMode.DownloadProjects:
                    TpSynchronizeServiceLocator.TpCloudSyncService(cloudSyncSerivce =>
                        cloudSyncSerivce.BeginPullProjects(
                            AccessCode,
                            EMailAddress,
                            async => PullProjects(cloudSyncSerivce, async),
                            null));
                    break;
                case SynchronizationMode.UploadTimeEntries:
                case SynchronizationMode.UploadProjects:
                    Connecting = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // Without navigation data the page keeps its previous SyncMode and requests no profile
            // list.
            if (extraData == null)
                return;

            // A cast rather than "as", so extraData of any other type throws InvalidCastException
            // here.
            NavigateToEnterSyncDataPage navigateTo = (NavigateToEnterSyncDataPage)extraData;

            SyncMode = navigateTo.SyncMode;

            // Resolves the sync service delegate from the IoC kernel and starts fetching the
            // profiles usable with the current authentication. The lambda below runs when that
            // call completes.
            PrilaVia.Utils.IoC.IoC.Kernel.Get<SyncServiceDelegate>().Invoke
                (syncService =>
                    syncService.BeginGetUseableSyncUserProfiles(
                        TpSynchronizeServiceLocator.Authentication,
                        result =>
                        {
                            TpFault fault = null;

                            // The result is assigned inside SecuredWebCall, so ValidUserProfiles
                            // stays unchanged if the call does not complete; then nothing is
                            // preselected.
                            if (!SecuredWebCall(syncService, () =>
                                ValidUserProfiles = syncService.EndGetUseableSyncUserProfiles(out fault, result)))
                                return;

                            // On a fault the message is shown and no profile is preselected.
                            if (fault != null)
                            {
                                Error = fault.Message;
                                return;
                            }

                            //preselect...
                            var upForSelection = ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.Identity);
                            // Preselection order is the profile whose LogonName matches Identity,
                            // then the one matching TpUser, then the first in the list. For
                            // example, with Identity "a", TpUser "b" and profiles [c, b], b is
                            // chosen. An empty list gives null.
                            if (upForSelection == null)
                                upForSelection = ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.TpUser)
                                    ?? ValidUserProfiles.FirstOrDefault();

                            // Setting the selection may also overwrite EMailAddress through the
                            // SelectedUserProfile setter.
                            SelectedUserProfile = upForSelection;

                        },null)
                );
        }

        /// <summary>
        /// Completion callback for BeginPullTimeEntries. It collects the time entries together with
        /// the projects and common tasks they reference.
        /// </summary>
        private void PullTimeEntries(TpSyncServiceClient service, IAsyncResult ar)
        {
            List<TimeEntryDto> timeEntries = null;
            List<ProjectDto> referencedProjects = null;
            List<TaskDto> referencedCommonTasks = null;

            // The status text changes to the pull message before the End call collects the result.
            ConnectionState = Resource.Sync_PullTimeEntries;

            TpSyncFault fault = null;
            // The fault and the three out lists are filled only inside the lambda, so they stay
            // null if it does not run.
            SecuredWebCall(service, () => fault = service.EndPullTimeEntries(out timeEntries,
                                                                             out referencedProjects,
                                                                             out referencedCommonTasks,
                                                                             ar));

            // Connecting is cleared before the fault check, so Next is enabled again after a
            // failure as well as after a success.
            Connecting = false;
            if (fault != null)
            {
                Error = fault.TranslateFaultReason();
                return;
            }

            //Speichern der verwendeten e-mail-Adresse
            if (!IsDefective)
            {
                // The address is written back only when it differs from the stored one, so a
                // repeated pull with the same address does not save the settings again.
                if (syncSettings != null && (syncSettings.LastUsedDownloadMail != EMailAddress))
                {
                    syncSettings.LastUsedDownloadMail = EMailAddress;
                    ClientFactory.TpSyncSettingsProvider.SaveSyncSettings(syncSettings);
                }

                ConnectionState = string.Empty;
                // TargetIdentity carries the selected profile's logon name, or null when no
                // profile is selected.
                EventAggregator.PublishMessage<NavigateToValidatePulledTimeEntryPage>(
                    new NavigateToValidatePulledTimeEntryPage(AccessCode,
                                                              EMailAddress,
                                                              timeEntries,
                                                              referencedProjects,
                                                              referencedCommonTasks) { TargetIdentity = SelectedUserProfile?.LogonName });
            }
        }

        /// <summary>
        /// Completion callback for BeginPullProjects, with the same order of steps as
        /// PullTimeEntries, for projects and common tasks.
        /// </summary>
        private void PullProjects(TpSyncServiceClient service, IAsyncResult ar)
        {
            List<ProjectDto> projects = null;
            List<TaskDto> commonTasks = null;

            ConnectionState = Resource.Sync_PullProjects;
            TpSyncFault fault = null;
            SecuredWebCall(service, () => fault = service.EndPullProjects(out projects,
                                                                          out commonTasks,
                                                                          ar));

            Connecting = false;
            if (fault != null)
            {
                Error = fault.TranslateFaultReason();
                return;
            }

            //Speichern der verwendeten e-mail-Adresse
            if (!IsDefective)
            {
                if (syncSettings != null && (syncSettings.LastUsedDownloadMail != EMailAddress))
                {
                    syncSettings.LastUsedDownloadMail = EMailAddress;
                    ClientFactory.TpSyncSettingsProvider.SaveSyncSettings(syncSettings);
                }

                ConnectionState = string.Empty;
                EventAggregator.PublishMessage<NavigateToValidatePulledProjectsPage>(
                    new NavigateToValidatePulledProjectsPage(AccessCode,
                                                             EMailAddress,
                                                             projects,
                                                             commonTasks) { TargetIdentity = SelectedUserProfile?.LogonName });
            }
        }

        #endregion TpAssistantViewModel

        #region Properties

        public bool AllowProfileSelection
        {
            get
            {
                // A choice is offered only when there are two or more profiles; a null list or a
                // single profile gives false.
                return ValidUserProfiles != null
                    && ValidUserProfiles.Count() > 1;
            }
        }

        public List<SyncUserProfileDto> ValidUserProfiles
        {
            get { return GetPropertyValue(() => ValidUserProfiles); }
            set { SetPropertyValue(() => ValidUserProfiles, value); }
        }

        public SyncUserProfileDto SelectedUserProfile
        {
            get { return GetPropertyValue(() => SelectedUserProfile); }
            set
            {
                // The address is replaced only when SetPropertyValue reports a change and the new
                // profile has a non-empty Email. Selecting null, or a profile without an e-mail,
                // keeps the typed address.
                if (SetPropertyValue(() => SelectedUserProfile, value)
                    && value != null
                    && !string.IsNullOrEmpty(value.Email))
                {
                    EMailAddress = value.Email;
                }

            }
        }

        public string EMailAddress
        {
            get { return GetPropertyValue(() => EMailAddress); }
            set { SetPropertyValue(() => EMailAddress, value); }
        }

        public string AccessCode
        {
            get { return GetPropertyValue(() => AccessCode); }
            set { SetPropertyValue(() => AccessCode, value); }
        }

        public bool Connecting
        {
            get { return GetPropertyValue(() => Connecting); }
            set { SetPropertyValue(() => Connecting, value); }
        }

        public string ConnectionState
        {
            get { return GetPropertyValue(() => ConnectionState); }
            set { SetPropertyValue(() => ConnectionState, value); }
        }

        public SynchronizationMode SyncMode
        {
            get { return GetPropertyValue(() => SyncMode); }
            set { SetPropertyValue(() => SyncMode, value); }
        }

        #endregion Properties

        public override Dictionary<string, string> ValidateViewModel()
        {
            var errors = base.ValidateViewModel();

            if (string.IsNullOrEmpty(EMailAddress))
                errors.Add("EMailAddress", Resource.Validation_Email_Mandatory);
            else
            {
                if (!EMailAddress.Contains("@") ||
                    (EMailAddress.LastIndexOf(".") <= EMailAddress.LastIndexOf("@")) ||
                    EMailAddress.EndsWith("."))
                {
                    errors.Add("EMailAddress", Resource.Validation_Email_Valid);
                }
            }

            // Only the length is checked: any six characters pass, and five or seven fail.
            if (string.IsNullOrEmpty(AccessCode))
                errors.Add("AccessCode", Resource.Validation_AccessCode_Mandatory);
            else if (AccessCode.Length != 6)
                errors.Add("AccessCode", Resource.Validation_AccessCode_6Letters);

            // Error shows every message, base ones included, one per line, and becomes empty when
            // there are none.
            Error = string.Join("\n", errors.Values);
            return errors;
        }

        #region IHandleMessage<NavigationCompletedEvent<EnterSyncDataViewModel>> Members

        public void Handle(NavigationCompletedEvent<EnterSyncDataViewModel> message)
        {
            // Settings are reloaded each time the page is reached. The stored address fills only
            // an empty field, so an address already entered or set by profile selection is kept.
            syncSettings = ClientFactory.TpSyncSettingsProvider.LoadSyncSettings();
            if (syncSettings != null
                && !string.IsNullOrEmpty(syncSettings.LastUsedDownloadMail)
                && string.IsNullOrEmpty(EMailAddress))
                EMailAddress = syncSettings.LastUsedDownloadMail;
        }

        #endregion IHandleMessage<NavigationCompletedEvent<EnterSyncDataViewModel>> Members
    }
}
