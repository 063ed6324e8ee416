/*
 * Backs a settings page where the user edits time-logging options and sends them to a remote
 * service. Initialize builds the fixed choice lists and the commands, and InitializePage then
 * matches incoming settings against those lists, so it must run after Initialize. The default
 * project and task live in private fields. Those fields are filled from the navigation data,
 * replaced by Handle when the selection page answers, and copied into the DTO on save. Saving
 * calls the service asynchronously and, on success, navigates back and publishes the saved
 * settings; Cancel only navigates back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Enums.Settings;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;
using TellaLin.Wpf.Extensions.Entities;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Receives the default-project selection page's reply through the event aggregator; Handle
    /// accepts only replies tagged with this instance's uniquePageId.
    /// </summary>
    public class LoggingConfigurationViewModel : TpViewModelBase, IHandleMessage<SelectDefaultProjectModeEvent>
    {
        /// <summary>
        /// Default project state kept outside the bound properties; the string property
        /// DefaultProjectMode only holds the text shown for it, while this enum field is what gets
        /// saved.
        /// </summary>
        private DefaultProjectMode defaultProjectMode;
        private Guid? defaultProjectId;
        private Guid? defaultTaskId;
        private string defaultTaskName;
        private string defaultProjectName;
        private IEnumerable<ProjectItem> projects;
        private IEnumerable<TaskItem> commonTasks;

        /// <summary>
        /// Created once per instance and sent with the navigation to the selection page, so replies
        /// meant for another instance of this page can be told apart.
        /// </summary>
        private readonly Guid uniquePageId = Guid.NewGuid();

        public LoggingConfigurationViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        public override void Initialize()
        {
            // Each command is paired with its can-execute handler; the handlers for Cancel and
            // SelectDefaultProjectMode always allow execution.
            SaveCommand = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand);
            CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand);
            SelectDefaultProjectModeCommand = RegisterCommand(ExecuteSelectDefaultProjectModeCommand, CanExecuteSelectDefaultProjectModeCommand);

            // CanSaveConfiguration and IsInstantLoggingAvailable have no setters and are computed
            // from Authentication and SelectedRecordingMode, so they are tied here to the
            // properties they read.
            AddPropertyChangedNotification(() => Authentication, () => CanSaveConfiguration);
            AddPropertyChangedNotification(() => Authentication, () => SaveCommand);
            AddPropertyChangedNotification(() => SelectedRecordingMode, () => IsInstantLoggingAvailable);

            // Values are minutes; the 0 entry comes first and is therefore also the fallback when
            // a stored value matches none of these.
            RemindUser = new List<Resource<int>>
                {
                    new Resource<int>(LoggingConfigurationStrings.List_DoNotRemind, 0),
                    new Resource<int>(LoggingConfigurationStrings.List_Remind15Minutes, 15),
                    new Resource<int>(LoggingConfigurationStrings.List_Remind30Minutes, 30),
                    new Resource<int>(LoggingConfigurationStrings.List_Remind60Minutes, 60)
                };

            // Rounding precision in minutes; the first entry, 1, is the fallback for unmatched
            // stored values, e.g. a stored 7 becomes 1.
            RoundTo = new List<Resource<int>>
                {
                    new Resource<int>(LoggingConfigurationStrings.List_Precision1Minute, 1),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision3Minutes, 3),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision5Minutes, 5),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision6Minutes, 6),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision10Minutes, 10),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision12Minutes, 12),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision15Minutes, 15),
                    new Resource<int>(LoggingConfigurationStrings.List_Precision30Minutes, 30)
                };

            // Values are hours, not minutes: 5 minutes gives 0.0833..., 30 minutes gives 0.5.
            // InitializePage compares these doubles with ==, so a stored value must equal one of
            // these computed values exactly or it falls back to the 0 entry.
            Inactivity = new List<Resource<double>>
                {
                    new Resource<double>(LoggingConfigurationStrings.List_LockDirectClose, 0d),
                    new Resource<double>(LoggingConfigurationStrings.List_LockWait5Minutes, TimeSpan.FromMinutes(5).TotalHours),
                    new Resource<double>(LoggingConfigurationStrings.List_LockWait10Minutes, TimeSpan.FromMinutes(10).TotalHours),
                    new Resource<double>(LoggingConfigurationStrings.List_LockWait15Minutes, TimeSpan.FromMinutes(15).TotalHours),
                    new Resource<double>(LoggingConfigurationStrings.List_LockWait30Minutes, TimeSpan.FromMinutes(30).TotalHours),
                    new Resource<double>(LoggingConfigurationStrings.List_LockWait6Hours, TimeHelper.ToTimeSpan(6).TotalHours)
                };

            // Complex is listed first and is the fallback mode when the stored mode matches no
            // entry.
            RecordingModes = new List<Resource<RecordingMode>>
                {
                    new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeComplex, RecordingMode.Complex),
                    new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeSimple, RecordingMode.Simple),
                    new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeOrwell, RecordingMode.Orwell)
                };
        }

        public override void InitializePage(object extraData)
        {
            // Any other payload, including null, leaves the page state untouched; the selections
            // then stay null, and saving reads their Value.
            var eventData = extraData as NavigateToLoggingConfiguration;
            if (eventData == null)
            {
                return;
            }

            this.InstantLogging = eventData.Setttings.InstantLogging;
            // Each stored setting is mapped to the matching list entry, or to the list's first
            // entry if none matches, so these selections are never null after this point. These
            // First calls need the lists built by Initialize.
            this.SelectedRecordingMode = RecordingModes.FirstOrDefault(ru => ru.Value == eventData.Setttings.RecordingMode) ?? RecordingModes.First();
            
            this.CurrentRemindUser = RemindUser.FirstOrDefault(ru => ru.Value == eventData.Setttings.RemaindUserAfterMinutes) ?? RemindUser.First();
            this.CurrentPrecision = RoundTo.FirstOrDefault(rt => rt.Value == eventData.Setttings.TimeRecordingPrecision) ?? RoundTo.First();
            this.MaxTimeOfInactivity = Inactivity.FirstOrDefault(rt => rt.Value == eventData.Setttings.MaxTimeOfInactivity) ?? Inactivity.First();

            // Only these two modes produce display text; any other mode leaves the previous
            // DefaultProjectMode text as it was.
            switch (eventData.Setttings.DefaultProjectMode)
            {
                case TellaLin.Enums.Settings.DefaultProjectMode.LastUsedProject:
                    DefaultProjectMode = LoggingConfigurationStrings.List_DefaultLastUsedProject;
                    break;
                case TellaLin.Enums.Settings.DefaultProjectMode.UserDefinedProject:
                    DefaultProjectMode = string.Format(LoggingConfigurationStrings.List_DefaultUserDefinedProject, eventData.Setttings.DefaultProjectName, eventData.Setttings.DefaultTaskName);
                    break;
            }

            // The raw default-project values are kept as received so an unchanged save writes them
            // back as they came in.
            this.defaultProjectMode = eventData.Setttings.DefaultProjectMode;
            this.defaultProjectId = eventData.Setttings.DefaultProjectId;
            this.defaultTaskId = eventData.Setttings.DefaultTaskId;
            this.defaultProjectName = eventData.Setttings.DefaultProjectName;
            this.defaultTaskName = eventData.Setttings.DefaultTaskName;
            this.Authentication = eventData.Authentication;

            // Kept only to be handed on to the selection page when the user changes the default
            // project.
            this.projects = eventData.Projects;
            this.commonTasks = eventData.CommonTasks;
        }

        #region SaveCommand

        public ICommand SaveCommand
        {
            get { return GetPropertyValue(() => SaveCommand); }
            set { SetPropertyValue(() => SaveCommand, value); }
        }

        /// <summary>
        /// Enablement follows the permission check in CanSaveConfiguration.
        /// </summary>
        public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = CanSaveConfiguration;
        }

        public void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Built from the Value of each current selection, which assumes InitializePage has
            // filled them; the default project and task come from the private fields rather than
            // from the displayed string.
            var settingsDto = new LoggingSettingsDto
                {
                    InstantLogging = this.InstantLogging,
                    MaxTimeOfInactivity = this.MaxTimeOfInactivity.Value,
                    RemaindUserAfterMinutes = this.CurrentRemindUser.Value,
                    RecordingMode = this.SelectedRecordingMode.Value,
                    TimeRecordingPrecision = this.CurrentPrecision.Value,
                    DefaultProjectId = this.defaultProjectId,
                    DefaultProjectName = this.defaultProjectName,
                    DefaultTaskId = this.defaultTaskId,
                    DefaultTaskName = this.defaultTaskName,
                    DefaultProjectMode = this.defaultProjectMode,
                    UserProfile = null
                };

            // The settings are sent as a one-item list through the Begin/End asynchronous pattern;
            // the lambda below runs when the call completes and captures settingsDto for the
            // follow-up event.
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginSaveLoggingSettings(Authentication, new List<LoggingSettingsDto> { settingsDto }, @async =>
                {
                    TpFault fault = null;

                    // The End call runs inside SecuredWebCall and the returned fault escapes
                    // through the captured variable, so both the success flag and the fault reach
                    // EvaluateFault.
                    bool success = SecuredWebCall(service,() => { fault = service.EndSaveLoggingSettings(@async); });

                    // Only when EvaluateFault returns true does the page navigate back and then
                    // publish the saved settings; otherwise neither message is sent.
                    if (EvaluateFault(success, fault, SaveCommand, Authentication))
                    {
                        this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
                        this.EventAggregator.PublishMessage(new UpdateLoggingSettingsEvent(settingsDto));
                    }
                }, null));
        }

        #endregion SaveCommand

        #region CancelCommand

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
            // Leaves without sending anything, so edits made on this page are discarded.
            this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        #endregion CancelCommand

        public bool InstantLogging
        {
            get { return GetPropertyValue(() => InstantLogging); }
            set { SetPropertyValue(() => InstantLogging, value); }
        }

        /// <summary>
        /// False only when a mode is selected and it is Orwell; with no selection yet it reports
        /// true. InstantLogging is still saved whatever this returns.
        /// </summary>
        public bool IsInstantLoggingAvailable
        {
            get { return (SelectedRecordingMode == null || SelectedRecordingMode.Value != RecordingMode.Orwell); }
        }

        public Resource<int> CurrentRemindUser
        {
            get { return GetPropertyValue(() => CurrentRemindUser); }
            set { SetPropertyValue(() => CurrentRemindUser, value); }
        }

        public List<Resource<int>> RemindUser
        {
            get { return GetPropertyValue(() => RemindUser); }
            set { SetPropertyValue(() => RemindUser, value); }
        }

        public List<Resource<int>> RoundTo
        {
            get { return GetPropertyValue(() => RoundTo); }
            set { SetPropertyValue(() => RoundTo, value); }
        }

        public List<Resource<double>> Inactivity
        {
            get { return GetPropertyValue(() => Inactivity); }
            set { SetPropertyValue(() => Inactivity, value); }
        }

        public List<Resource<RecordingMode>> RecordingModes
        {
            get { return GetPropertyValue(() => RecordingModes); }
            set { SetPropertyValue(() => RecordingModes, value); }
        }

        public Resource<RecordingMode> SelectedRecordingMode
        {
            get { return GetPropertyValue(() => SelectedRecordingMode); }
            set { SetPropertyValue(() => SelectedRecordingMode, value); }
        }

        public Resource<int> CurrentPrecision
        {
            get { return GetPropertyValue(() => CurrentPrecision); }
            set { SetPropertyValue(() => CurrentPrecision, value); }
        }

        public Resource<double> MaxTimeOfInactivity
        {
            get { return GetPropertyValue(() => MaxTimeOfInactivity); }
            set { SetPropertyValue(() => MaxTimeOfInactivity, value); }
        }

        public TpAuthentication Authentication
        {
            get
            {
                return GetPropertyValue(() => Authentication);
            }
            set
            {
                SetPropertyValue(() => Authentication, value);
            }
        }

        public bool CanSaveConfiguration
        {
            get
            {
                // Saving needs a non-null Authentication whose Permissions contain the exact
                // string "logging@settings".
                return Authentication != null && Authentication.Permissions.Contains("logging@settings");
            }
        }

        /// <summary>
        /// Display text for the default-project choice, built by the switches in InitializePage and
        /// Handle from the format string and the project and task names.
        /// </summary>
        public string DefaultProjectMode
        {
            get { return GetPropertyValue(() => DefaultProjectMode); }
            set { SetPropertyValue(() => DefaultProjectMode, value); }
        }

        #region SelectDefaultProjectModeCommand

        public ICommand SelectDefaultProjectModeCommand
        {
            get { return GetPropertyValue(() => SelectDefaultProjectModeCommand); }
            set { SetPropertyValue(() => SelectDefaultProjectModeCommand, value); }
        }

        public void CanExecuteSelectDefaultProjectModeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteSelectDefaultProjectModeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Passes the current selection, the cached projects and tasks, and uniquePageId so the
            // reply handled in Handle can be matched to this page.
            EventAggregator.PublishMessage(new NavigateToSelectDefaultProject(this.defaultProjectMode, this.defaultProjectId, this.defaultTaskId, this.uniquePageId, this.projects, this.commonTasks));
        }
        #endregion SelectDefaultProjectModeCommand

        public void Handle(SelectDefaultProjectModeEvent message)
        {
            // Replies tagged for another page instance are ignored.
            if (message.UniquePageId != this.uniquePageId)
            {
                return;
            }
            // A missing project or task clears the stored id to null instead of keeping the old
            // one.
            this.defaultProjectId = message.CurrentProject == null ? (Guid?) null : message.CurrentProject.Id;
            this.defaultTaskId = message.CurrentTask == null ? (Guid?) null : message.CurrentTask.Id;
            this.defaultProjectMode = message.DefaultProjectMode;

            // Missing names become empty strings here, whereas InitializePage copies names as
            // received.
            this.defaultProjectName = message.CurrentProject != null ? message.CurrentProject.Name : string.Empty;
            this.defaultTaskName = message.CurrentTask != null ? message.CurrentTask.Description : string.Empty;

            // Same mapping as in InitializePage, so the shown text stays in step with the updated
            // fields; other modes keep the previous text.
            switch (this.defaultProjectMode)
            {
                case TellaLin.Enums.Settings.DefaultProjectMode.LastUsedProject:
                    this.DefaultProjectMode = LoggingConfigurationStrings.List_DefaultLastUsedProject;
                    break;
                case TellaLin.Enums.Settings.DefaultProjectMode.UserDefinedProject:
                    this.DefaultProjectMode = string.Format(LoggingConfigurationStrings.List_DefaultUserDefinedProject, this.defaultProjectName, this.defaultTaskName);
                    break;
            }
        }
    }
}
