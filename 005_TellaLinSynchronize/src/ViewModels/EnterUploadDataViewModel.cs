/*
 * Runs the assistant page where the user enters the e-mail address and sender name for an upload
 * of time entries or projects. InitializePage takes the mode and the data to upload from the
 * navigation message and prefills the sender with the authenticated identity. Handle then loads
 * sync settings and fills an empty address with the last used upload address. NextStep saves a
 * changed address and publishes the navigation message for the upload page that matches the mode,
 * passing the collected data on unchanged.
 */
using System;
using System.Collections.Generic;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Synchronize.Core;
using TellaLin.Synchronize.Entities;
using TellaLin.Synchronize.NavigationEvents;
using TellaLin.UIDataModel.Settings;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Synchronize.Resources;

using EnterDataStrings = TellaLin.Synchronize.Resources.EnterUploadDataStrings;
using TellaLin.Business.Client;

namespace TellaLin.Synchronize.ViewModels
{
    public class EnterUploadDataViewModel : TpAssistantViewModel, IHandleMessage<NavigationCompletedEvent<EnterUploadDataViewModel>>
    {
        /// <summary>
        /// Assigned only in Handle; while it is null NextStep does not persist the address.
        /// </summary>
        IRegSyncSettings syncSettings;

        public EnterUploadDataViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
            // Links IsDefective to IsNextStepEnabled, so that bindings to the Next button refresh
            // whenever IsDefective changes.
            AddPropertyChangedNotification(() => IsDefective, () => IsNextStepEnabled);
        }

        #region TpAssistantPageViewModel

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // Without navigation data the previous mode, data and address are kept.
            if (extraData == null)
                return;

            // A cast rather than "as", so extraData of any other type throws InvalidCastException.
            NavigateToEnterUploadDataPage navigateTo = (NavigateToEnterUploadDataPage)extraData;

            SyncMode = navigateTo.SyncMode;
            Projects = navigateTo.Projects;
            CommonTasks = navigateTo.CommonTasks;
            TimeEntries = navigateTo.TimeEntries;

            // The sender defaults to the authenticated identity; ValidateViewModel requires only
            // that it is not empty.
            SenderName = TpSynchronizeServiceLocator.Authentication.Identity;

            // This may be null, in which case Handle can fill it from the last used upload
            // address.
            EMailAddress = navigateTo.EmailAddress;
        }

        #endregion TpAssistantPageViewModel

        #region Properties

        /// <summary>
        /// Set only from navigation data and only passed on in NextStep, so they are plain
        /// properties without change notification.
        /// </summary>
        protected IEnumerable<TimeEntryDto> TimeEntries
        {
            get;
            private set;
        }

        protected IEnumerable<ProjectDto> Projects
        {
            get;
            private set;
        }

        protected IEnumerable<TaskDto> CommonTasks
        {
            get;
            private set;
        }

        public SynchronizationMode SyncMode
        {
            get { return GetPropertyValue(() => SyncMode); }
            set { SetPropertyValue(() => SyncMode, value); }
        }

        public string EMailAddress
        {
            get { return GetPropertyValue(() => EMailAddress); }
            set { SetPropertyValue(() => EMailAddress, value); }
        }

        public string SenderName
        {
            get { return GetPropertyValue(() => SenderName); }
            set { SetPropertyValue(() => SenderName, value); }
        }

        #endregion Properties

        public override bool IsNextStepEnabled
        {
            get
            {
                return !IsDefective;
            }
        }

        public override bool IsPreviousStepEnabled
        {
            get { return true; }
        }

        public override void NextStep()
        {
            // Returns early if the page is not valid, even when NextStep is called without the
            // button.
            if (!IsNextStepEnabled) return;

            // The address is saved only when it differs from the stored one.
            if (syncSettings != null && (syncSettings.LastUsedUploadMail != EMailAddress))
            {
                syncSettings.LastUsedUploadMail = EMailAddress;

                ClientFactory.TpSyncSettingsProvider.SaveSyncSettings(syncSettings);
            }

            switch (SyncMode)
            {
                // A time-entry upload carries all three collections, while a project upload leaves
                // the time entries out.
                case SynchronizationMode.UploadTimeEntries:
                    EventAggregator.PublishMessage<NavigateToUploadTimeEntryPage>(
                        new NavigateToUploadTimeEntryPage(TimeEntries,
                                                          Projects,
                                                          CommonTasks,
                                                          EMailAddress,
                                                          SenderName));
                    break;
                case SynchronizationMode.UploadProjects:
                    EventAggregator.PublishMessage<NavigateToUploadProjectsPage>(
                        new NavigateToUploadProjectsPage(Projects,
                                                         CommonTasks,
                                                         EMailAddress,
                                                         SenderName));
                    break;
                // The download modes do nothing on this page, and an unknown mode throws.
                case SynchronizationMode.DownloadTimeEntries:
                case SynchronizationMode.DownloadProjects:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override Dictionary<string, string> ValidateViewModel()
        {
            var errors = base.ValidateViewModel();

            if (string.IsNullOrEmpty(EMailAddress))
                errors.Add("EMailAddress", EnterDataStrings.Validation_EmailIsMandatory);
            else
            {
                // Uses the same rule as the download page: an "@", a "." after the last "@", and
                // no trailing ".". The format message comes from the shared Resource and the
                // mandatory one from EnterDataStrings.
                if (!EMailAddress.Contains("@") ||
                    (EMailAddress.LastIndexOf(".") <= EMailAddress.LastIndexOf("@")) ||
                    EMailAddress.EndsWith("."))
                {
                    errors.Add("EMailAddress", Resource.Validation_Email_Valid);
                }
            }

            if (string.IsNullOrEmpty(SenderName))
                errors.Add("SenderName", EnterDataStrings.Validation_SenderIsMandatory);

            // Error holds all messages joined by newlines and is empty when the page is valid.
            Error = string.Join("\n", errors.Values);

            return errors;
        }

        #region IHandleMessage<NavigationCompletedEvent<EnterUploadDataViewModel>> Members

        public void Handle(NavigationCompletedEvent<EnterUploadDataViewModel> message)
        {
            syncSettings = ClientFactory.TpSyncSettingsProvider.LoadSyncSettings();
            // The stored address fills only an empty field, so an address taken from the
            // navigation message is kept.
            if (syncSettings != null
                && !string.IsNullOrEmpty(syncSettings.LastUsedUploadMail)
                && string.IsNullOrEmpty(EMailAddress))
                EMailAddress = syncSettings.LastUsedUploadMail;
        }

        #endregion IHandleMessage<NavigationCompletedEvent<EnterUploadDataViewModel>> Members
    }
}
