/*
 * Drives live time recording: starting, pausing, stopping and cancelling the running time entry
 * through asynchronous logging-service calls, and showing today's entries and time-account figures
 * next to it. Each recording command publishes HideMenuItemsRequest and sets IsLoading, then
 * begins a service call. Its callback passes the End call through SecuredWebCall and
 * EvaluateFault, and only on success stores the returned ActiveTimeEntry, rebuilds DailyEntries
 * through UpdateDailyEntries and publishes UpdateClientContextEvent. A static ReaderWriterLock
 * guards reads of ActiveTimeEntry, and a monitor on updateWorktimer keeps the periodic work-time
 * refresh from running during the save and cancel animations. Initialize must run before the
 * commands are used, and subclasses supply UpdateContext and ExecuteUpdateContextCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using JetBrains.Annotations;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Enums;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Extensions;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions;
using TellaLin.Wpf.Extensions.CheckedList;
using TellaLin.Wpf.Extensions.Converter;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Wpf.Extensions.Extensions;
using TellaLin.Wpf.Extensions.List;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Abstract base for recording screens; besides its own commands it reacts to entry updates,
    /// logging-settings changes and cancel requests that arrive as aggregated messages.
    /// </summary>
    public abstract class LoggingViewModel : ProjectTaskSelectionViewModel,
                                             IHandleMessage<UpdateEntriesEvent>,
                                             IHandleMessage<UpdateLoggingSettingsEvent>,
                                             IHandleMessage<CancelRecordingEvent>
    {
        /// <summary>
        /// Last list of today's entries received from the service; UpdateDailyEntries falls back to
        /// it when called without a new list, so pause, cancel and the timer can rebuild the view
        /// without a server round trip.
        /// </summary>
        private IEnumerable<TimeEntryDto> dailyEntries;
        /// <summary>
        /// Static, so one lock is shared by every instance of every subclass; it is created lazily
        /// through ActiveTimeEntryLock and never read directly.
        /// </summary>
        private static ReaderWriterLock   activeTimeEntryLock;
        /// <summary>
        /// Serves both as the tick source and as the monitor object that OnUpdateWorkTimer,
        /// StartSaveAnimation and StartCancelAnimation lock on, so it must never be null.
        /// </summary>
        private readonly System.Timers.Timer updateWorktimer;
        /// <summary>
        /// Formats hour values to text so the timer can compare what a row shows with what the live
        /// work time would show, and skip updates that would not change the display.
        /// </summary>
        private readonly DoubleToTimeConverter timeConverter = new DoubleToTimeConverter();

        [ExcludeFromCodeCoverage]
        protected LoggingViewModel(IClientRegistry clientRegistry, double wortimerInterval)
            : base(clientRegistry, null, null)
        {
            // A positive interval creates a running timer wired to OnUpdateWorkTimer; for example
            // 1000 refreshes the work time about once a second.
            if (wortimerInterval > 0)
            {
                this.updateWorktimer         =  new System.Timers.Timer(wortimerInterval) { Enabled = true };
                this.updateWorktimer.Elapsed += this.OnUpdateWorkTimer;
            }
            else
            {
                // With zero or a negative interval no handler is attached and the timer is never
                // started, but the object still exists because the animations and
                // OnUpdateWorkTimer lock on it.
                this.updateWorktimer = new System.Timers.Timer();
            }
        }

        /// <summary>
        /// Registers every command and wires the dependencies between properties; the command
        /// properties stay null until this runs, so the notification wiring below must come after
        /// the registrations it refers to.
        /// </summary>
        public override void Initialize()
        {
            // commands
            this.StartRecordingCommand   = this.RegisterCommand(this.ExecuteStartRecordingCommand, this.CanExecuteStartRecordingCommand);
            this.PauseRecordingCommand   = this.RegisterCommand(this.ExecutePauseRecordingCommand, this.CanExecutePauseRecordingCommand);
            this.StopRecordingCommand    = this.RegisterCommand(this.ExecuteStopRecordingCommand, this.CanExecuteStopRecordingCommand);
            this.CancelRecordingCommand  = this.RegisterCommand(this.ExecuteCancelRecordingCommand, this.CanExecuteCancelRecordingCommand);
            this.ConfigurationCommand    = this.RegisterCommand(this.ExecuteConfigurationCommand, this.CanExecuteConfigurationCommand);
            this.UpdateContextCommand    = this.RegisterCommand(this.ExecuteUpdateContextCommand, this.CanExecuteUpdateContextCommand);
            this.EditProjectsCommand     = this.RegisterCommand(this.ExecuteEditProjectsCommand, this.CanExecuteEditProjectsCommand);
            this.RemoveTasksCommand      = this.RegisterCommand(this.ExecuteRemoveTasksCommand, this.CanExecuteRemoveTasksCommand);
            this.RemoveCustomerCommand   = this.RegisterCommand(this.ExecuteRemoveCustomerCommand, this.CanExecuteRemoveCustomerCommand);
            this.AddNewTimeEntryCommand  = this.RegisterCommand(this.ExecuteAddNewTimeEntryCommand, this.CanExecuteAddNewTimeEntryCommand);
            this.EditTimeEntryCommand    = this.RegisterCommand(this.ExecuteEditTimeEntryCommand, this.CanExecuteEditTimeEntryCommand);
            this.DeleteTimeEntriesCommand = this.RegisterCommand(this.ExecuteDeleteTimeEntriesCommand, this.CanExecuteDeleteTimeEntriesCommand);
            this.CancelDeleteCommand      = this.RegisterCommand(this.ExecuteCancelDeleteCommand, this.CanExecuteCancelDeleteCommand);
            this.SwitchTimeAccountCommand = this.RegisterCommand(this.ExecuteSwitchTimeAccountCommand, this.CanExecuteSwitchTimeAccountCommand, false);

            //// notification
            this.AddPropertyChangedNotification(() => this.Tasks, () => this.TaskVisibility);

            // start recording
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.WorkTime);
            // Every value derived from ActiveTimeEntry is re-raised when the entry changes,
            // because those getters compute their result from it instead of storing it.
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.NegativeTiming);
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.TimeToStart);
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.IsPaused);
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.ActiveLogging);
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.ProjectDescription);
            // Stop, cancel and pause are re-queried on each entry change, since their CanExecute
            // checks depend on whether an entry is active and whether it is on a break.
            this.AddPropertyChangedNotification<ActiveTimeEntryDto>(() => this.ActiveTimeEntry, this.StopRecordingCommand, this.CancelRecordingCommand, this.PauseRecordingCommand);

            // These five sources mirror the inputs of CanExecuteStartRecordingCommand, so the
            // start button re-evaluates whenever the selected project, task, customer, description
            // or running entry changes.
            this.AddPropertyChangedNotification(() => this.CurrentProject, this.StartRecordingCommand);
            this.AddPropertyChangedNotification(() => this.CurrentDescription, this.StartRecordingCommand);
            this.AddPropertyChangedNotification(() => this.CurrentTask, this.StartRecordingCommand);
            this.AddPropertyChangedNotification(() => this.CurrentCustomer, this.StartRecordingCommand);
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, this.StartRecordingCommand);
            
            // indicators
            this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.IsPauseButtonVisible);
            // The visibility and pause rules read RecordingMode from Settings, so a new Settings
            // object must refresh them.
            this.AddPropertyChangedNotification(() => this.Settings, () => this.IsPauseButtonVisible);
            this.AddPropertyChangedNotification(() => this.Settings, () => this.IsStopButtonVisible);
            this.AddPropertyChangedNotification(() => this.Settings, () => this.IsCancelButtonVisible);
            this.AddPropertyChangedNotification(() => this.Settings, this.PauseRecordingCommand);
            this.AddPropertyChangedNotification(() => this.IsPauseButtonVisible, () => this.PauseRecordingCommand);

            // IsDeleteMode
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, () => this.IsPauseButtonVisible);
            // Delete mode hides the recording buttons and the add button, and enables or disables
            // the delete and cancel-delete commands.
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, () => this.IsStopButtonVisible);
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, () => this.IsCancelButtonVisible);
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, this.DeleteTimeEntriesCommand);
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, this.CancelDeleteCommand);
            this.AddPropertyChangedNotification(() => this.IsDeleteMode, () => this.IsAddTimeEntryButtonVisible);

            // IsConnected
            this.AddPropertyChangedNotification(() => this.Connected,
                                                this.ConfigurationCommand,
                                                this.AddNewTimeEntryCommand,
                                                this.EditProjectsCommand,
                                                this.UpdateContextCommand,
                                                this.PauseRecordingCommand,
                                                this.StartRecordingCommand,
                                                this.CancelRecordingCommand,
                                                this.StopRecordingCommand
                );

            // The add and delete buttons depend on the permissions carried by Authentication.
            this.AddPropertyChangedNotification(() => this.Authentication, () => this.IsAddTimeEntryButtonVisible);
            this.AddPropertyChangedNotification(() => this.Authentication, () => this.IsDeleteTimeEntriesButtonVisible);
            // Starts with empty collections so lookups in the ActiveTimeEntry setter and
            // UpdateDailyEntries work before the first server data arrives.
            this.Projects    = new ObservableCollection<ProjectItem>();
            this.dailyEntries = new TimeEntryDto[]{};
        }

        public override void InitializePage(object extraData)
        {
        }

        public ICommand UpdateContextCommand
        {
            get { return this.GetPropertyValue(() => this.UpdateContextCommand); }
            set { this.SetPropertyValue(() => this.UpdateContextCommand, value); }
        }

        /// <summary>
        /// Subclasses decide how the client context is reloaded; it is only enabled while
        /// Connected.
        /// </summary>
        public abstract void ExecuteUpdateContextCommand(object sender, ExecutedRoutedEventArgs eventArgs);

        [UsedImplicitly]
        public void CanExecuteUpdateContextCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.Connected;
        }

        public ICommand StartRecordingCommand
        {
            get { return this.GetPropertyValue(() => this.StartRecordingCommand); }
            set { this.SetPropertyValue(() => this.StartRecordingCommand, value); }
        }

        /// <summary>
        /// Start is enabled when nothing is running, when the entry is on a break, or when the
        /// selection differs from the running entry, so a change switches recording to the new
        /// selection. Example: the entry runs on project A, task T, no customer; selecting task U
        /// enables start, while reselecting A and T with an empty description leaves it disabled.
        /// </summary>
        public void CanExecuteStartRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Takes the shared reader lock so the entry cannot be replaced between the checks
            // below; IsPaused takes the same reader lock again, which a ReaderWriterLock allows
            // for the same thread.
            ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
            try
            {
                if (!this.Connected || this.CurrentProject == null)
                {
                    eventArgs.CanExecute = false;
                    return;
                }

                // No project or no connection was ruled out above; with no entry or a paused entry
                // any valid selection can start or resume recording.
                if (this.ActiveTimeEntry == null || this.IsPaused)
                {
                    eventArgs.CanExecute = true;
                    return;
                }

                // 0.) is a different project
                if (this.CurrentProject.Id != this.ActiveTimeEntry.ProjectId)
                {
                    // A task or customer mismatch counts both ways: none selected while the entry
                    // has one, or a selected one whose Id differs.
                    eventArgs.CanExecute = true;
                    return;
                }

                // 1.) is a different task
                if (this.CurrentTask == null && this.ActiveTimeEntry.TaskId != Guid.Empty
                    || this.CurrentTask != null && this.CurrentTask.Id != this.ActiveTimeEntry.TaskId)
                {
                    eventArgs.CanExecute = true;
                    return;
                }

                // 2.) is a different customer
                if (this.CurrentCustomer == null && this.ActiveTimeEntry.CustomerId != Guid.Empty
                    || this.CurrentCustomer != null && this.CurrentCustomer.Id != this.ActiveTimeEntry.CustomerId)
                {
                    eventArgs.CanExecute = true;
                    return;
                }

                // 3.) is another description
                if (!string.IsNullOrEmpty(this.CurrentDescription) && this.CurrentDescription != this.ActiveTimeEntry.Description)
                {
                    // An empty typed description never counts as a change, so clearing the text
                    // box alone does not enable start.
                    eventArgs.CanExecute = true;
                    return;
                }

                // nothing to do so we can return directly
                eventArgs.CanExecute = false;
            }
            catch(Exception ex)
            {
                // Any failure while comparing disables the command and is logged rather than
                // thrown into the command system.
                eventArgs.CanExecute = false;
                TechLogService.LogException(this.GetType(), ex);
            }
            finally
            {
                ActiveTimeEntryLock.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Runs only after CanExecuteStartRecordingCommand has confirmed a project is selected,
        /// because CurrentProject.Id is read without a null check.
        /// </summary>
        public virtual void ExecuteStartRecordingCommand([UsedImplicitly] object sender, [UsedImplicitly] ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());

            // The ids are copied before the asynchronous call so later selection changes cannot
            // alter what the callback's request was built from.
            var projectId   = this.CurrentProject.Id;
            var taskId      = this.CurrentTask == null ? Guid.Empty : this.CurrentTask.Id;
            var customerId  = this.CurrentCustomer == null ? Guid.Empty : this.CurrentCustomer.Id;
            // The typed description is sent when resuming from a pause, when ForceDescription is
            // set, or when it is a non-empty text that differs from the running entry's
            // description. Otherwise an empty description is sent. ForceDescription is
            // reset right away, so it applies to one start only.
            var runningEntry = this.ActiveTimeEntry;
            var descriptionChanged = runningEntry != null && !string.IsNullOrEmpty(this.CurrentDescription) && this.CurrentDescription != runningEntry.Description;
            var description = this.IsPaused || this.ForceDescription || descriptionChanged ? this.CurrentDescription : string.Empty;
            this.ForceDescription = false;
            // IsLoading stays true until the callback runs; it is reset at the end of the callback
            // whether the call succeeded or failed.
            this.IsLoading        = true;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => service.BeginStartWorkTimeLogging(this.Authentication,
                                                                                                            projectId,
                                                                                                            taskId,
                                                                                                            customerId,
                                                                                                            description,
                                                                                                            null,
                                                                                                            async =>
                                                                                                            {
                                                                                                                TpFault fault = null;
                                                                                                                List<TimeEntryDto> todayEntries = null;
                                                                                                                ActiveTimeEntryDto timeEntry = null;

                                                                                                                // The End call fills fault and todayEntries through
                                                                                                                // out parameters; executed reports whether
                                                                                                                // SecuredWebCall ran it to completion.
                                                                                                                bool executed = this.SecuredWebCall(service, () => timeEntry = service.EndStartWorkTimeLogging(out fault, out todayEntries, async));
                                                                                                                // The entry, the daily list and the context event
                                                                                                                // are applied only when EvaluateFault accepts the
                                                                                                                // result.
                                                                                                                if (this.EvaluateFault(executed, fault, this.StartRecordingCommand, this.Authentication))
                                                                                                                {
                                                                                                                    // Setting ActiveTimeEntry also syncs the project,
                                                                                                                    // task, customer and description selection and
                                                                                                                    // publishes ActiveTimeEntryChangedEvent, so it is
                                                                                                                    // done before the daily list is rebuilt.
                                                                                                                    this.ActiveTimeEntry = timeEntry;
                                                                                                                    this.UpdateDailyEntries(todayEntries);

                                                                                                                    this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
                                                                                                                }

                                                                                                                this.IsLoading = false;
                                                                                                            }, null));
        }

        public ICommand PauseRecordingCommand
        {
            get { return this.GetPropertyValue(() => this.PauseRecordingCommand); }
            set { this.SetPropertyValue(() => this.PauseRecordingCommand, value); }
        }

        public void CanExecutePauseRecordingCommand([UsedImplicitly] object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Pausing is offered only while a non-paused entry is running and the recording mode
            // does not book breaks as separate entries; with no Settings it stays disabled.
            eventArgs.CanExecute = this.Connected && this.ActiveLogging && !this.IsPaused && this.Settings != null && !this.Settings.RecordingMode.RecordBreakTimeAsSeparateEntries();
        }

        /// <summary>
        /// Asks the service to switch the running entry into break logging; the returned entry then
        /// reports BreakTimeLogging, which makes IsPaused true and freezes WorkTime.
        /// </summary>
        public void ExecutePauseRecordingCommand([UsedImplicitly] object sender, [UsedImplicitly] ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            this.IsLoading = true;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => service.BeginStartBreakTimeLogging(this.Authentication,
                                                                                                            async =>
                                                                                                            {
                                                                                                                TpFault fault = null;
                                                                                                                ActiveTimeEntryDto timeEntry = null;

                                                                                                                bool executed = this.SecuredWebCall(service, () => timeEntry = service.EndStartBreakTimeLogging(out fault, async));
                                                                                                                if (this.EvaluateFault(executed, fault, this.PauseRecordingCommand, this.Authentication))
                                                                                                                {
                                                                                                                    this.ActiveTimeEntry = timeEntry;
                                                                                                                    // The break call returns no entry list, so the
                                                                                                                    // cached list is reused and only the active entry
                                                                                                                    // row is refreshed.
                                                                                                                    this.UpdateDailyEntries();
                                                                                                                    this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
                                                                                                                }

                                                                                                                this.IsLoading = false;
                                                                                                            }, null));
        }

        public ICommand StopRecordingCommand
        {
            get { return this.GetPropertyValue(() => this.StopRecordingCommand); }
            set { this.SetPropertyValue(() => this.StopRecordingCommand, value); }
        }

        public void CanExecuteStopRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Stop and cancel are both available whenever an entry is active and the client is
            // connected; Settings affects only their visibility.
            eventArgs.CanExecute = this.Connected && this.ActiveLogging;
        }

        /// <summary>
        /// Ends the running entry on the server, which returns the committed work time, the updated
        /// active entry and today's entries.
        /// </summary>
        public void ExecuteStopRecordingCommand([UsedImplicitly] object sender, [UsedImplicitly] ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            this.IsLoading = true;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => service.BeginEndLogging(this.Authentication,
                                                                                                 null,
                                                                                                 async =>
                                                                                                 {
                                                                                                     TpFault fault = null;
                                                                                                     TimeSpan? committedWorkTime = null;
                                                                                                     List<TimeEntryDto> todayEntries = null;
                                                                                                     ActiveTimeEntryDto timeEntry = null;

                                                                                                     bool executed = this.SecuredWebCall(service, () => timeEntry = service.EndEndLogging(out fault, out committedWorkTime, out todayEntries, async));
                                                                                                     if (this.EvaluateFault(executed, fault, this.StopRecordingCommand, this.Authentication))
                                                                                                     {
                                                                                                         // LastWorktime is set before ActiveTimeEntry so the
                                                                                                         // WorkTime notifications raised by the entry change
                                                                                                         // and the animation show the committed value rather
                                                                                                         // than a live computation.
                                                                                                         this.LastWorktime    = committedWorkTime;
                                                                                                         this.ActiveTimeEntry = timeEntry;

                                                                                                         // Runs before the daily list is rebuilt, so the save
                                                                                                         // indication is shown first and the rows update
                                                                                                         // after it ends.
                                                                                                         this.StartSaveAnimation();

                                                                                                         this.UpdateDailyEntries(todayEntries);

                                                                                                         this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
                                                                                                     }

                                                                                                     this.IsLoading = false;
                                                                                                 }, null));
        }

        /// <summary>
        /// Holds the timer monitor for the whole animation so OnUpdateWorkTimer's TryEnter fails
        /// and its ticks are skipped instead of overwriting the displayed time. While
        /// IndicateSaveAnimation is true WorkTime returns LastWorktime, and the calling thread is
        /// blocked for 700 ms.
        /// </summary>
        private void StartSaveAnimation()
        {
            try
            {
                Monitor.Enter(this.updateWorktimer);

                this.OnPropertyChanged(() => this.WorkTime, true);
                this.OnPropertyChanged(() => this.NegativeTiming, true);
                this.OnPropertyChanged(() => this.TimeToStart, true);

                this.IndicateSaveAnimation = true;
                Thread.Sleep(700);
            }
            finally
            {
                // Cleared in finally so the flag is reset and the monitor released even if raising
                // the notifications throws.
                this.IndicateSaveAnimation = false;
                Monitor.Exit(this.updateWorktimer);
            }

        }

        public ICommand CancelRecordingCommand
        {
            get { return this.GetPropertyValue(() => this.CancelRecordingCommand); }
            set { this.SetPropertyValue(() => this.CancelRecordingCommand, value); }
        }

        public void CanExecuteCancelRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.Connected && this.ActiveLogging;
        }

        /// <summary>
        /// Discards the running entry on the server; the End call returns only a fault, so no new
        /// entry or list comes back.
        /// </summary>
        public void ExecuteCancelRecordingCommand([UsedImplicitly] object sender, [UsedImplicitly] ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            this.IsLoading = true;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => service.BeginCancelLogging(this.Authentication,
                                                                                                    async =>
                                                                                                    {
                                                                                                        TpFault fault = null;

                                                                                                        bool executed = this.SecuredWebCall(service, () => fault = service.EndCancelLogging(async));
                                                                                                        if (this.EvaluateFault(executed, fault, this.CancelRecordingCommand, this.Authentication))
                                                                                                        {
                                                                                                            // The animation runs while the entry is still set;
                                                                                                            // afterwards the entry and LastWorktime are cleared,
                                                                                                            // so WorkTime becomes null and the row disappears
                                                                                                            // when the cached list is rebuilt.
                                                                                                            this.StartCancelAnimation();
                                                                                                            this.ActiveTimeEntry = null;
                                                                                                            this.LastWorktime = null;
                                                                                                            this.UpdateDailyEntries();
                                                                                                            this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
                                                                                                        }

                                                                                                        this.IsLoading = false;
                                                                                                    }, null));
        }

        /// <summary>
        /// Same monitor pattern as the save animation, blocking the calling thread for 900 ms while
        /// the cancel indication is shown and timer ticks are skipped.
        /// </summary>
        protected void StartCancelAnimation()
        {
            try
            {
                Monitor.Enter(this.updateWorktimer);
                this.IndicateCancelAnimation = true;
                Thread.Sleep(900);
            }
            finally
            {
                this.IndicateCancelAnimation = false;
                Monitor.Exit(this.updateWorktimer);
            }
        }

        public bool Connected
        {
            get { return this.GetPropertyValue(() => this.Connected); }
            set { this.SetPropertyValue(() => this.Connected, value); }
        }

        /// <summary>
        ///     The <see cref="ActiveTimeEntry" /> that is currently recorded.
        /// </summary>
        public ActiveTimeEntryDto ActiveTimeEntry
        {
            get { return this.GetPropertyValue(() => this.ActiveTimeEntry); }
            // The value is stored under a writer lock obtained by upgrading the reader lock; the
            // reader lock is kept for the rest of the setter so readers see a consistent selection
            // while it is synced.
            set
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    // UpgradeToWriterLock returns a cookie that DowngradeFromWriterLock needs to
                    // restore the earlier reader state, which is why the downgrade sits in its own
                    // finally block.
                    var lockCookie = ActiveTimeEntryLock.UpgradeToWriterLock(Timeout.Infinite);
                    try
                    {
                        // When SetPropertyValue returns false the setter leaves early, so neither
                        // the selection sync nor the change event happens; the outer finally still
                        // releases the reader lock.
                        if (!this.SetPropertyValue(() => this.ActiveTimeEntry, value)) return;
                    }
                    finally
                    {
                        ActiveTimeEntryLock.DowngradeFromWriterLock(ref lockCookie);
                    }

                    // update current project and project task items if set
                    if (value != null)
                    {
                        // The project is set first because its setter replaces CurrentCustomer;
                        // the entry's own customer is then assigned afterwards so it wins. An Id
                        // not found in the loaded lists keeps the previous selection, while an
                        // empty task or customer id clears it.
                        this.CurrentProject  = this.Projects.FirstOrDefault(project => project.Id == value.ProjectId) ?? this.CurrentProject;
                        this.CurrentTask     = value.TaskId != Guid.Empty ? this.Tasks.FirstOrDefault(task => task.Id == value.TaskId) ?? this.CurrentTask : null;
                        this.CurrentCustomer = value.CustomerId != Guid.Empty ? this.Customers.FirstOrDefault(customer => customer.Id == value.CustomerId) ?? this.CurrentCustomer : null;
                        // The description box always takes the entry's text, which is what the
                        // description comparison in the start command checks against.
                        this.CurrentDescription = value.Description;
                    }

                    // notify listeners
                    this.EventAggregator.PublishMessage(new ActiveTimeEntryChangedEvent(value));
                }
                finally 
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
            }
        }

        public override ProjectItem CurrentProject
        {
            get { return base.CurrentProject; }
            set
            {
                // Choosing a project also selects the customer attached to its backing project, or
                // clears the customer when there is none. Example: a project backed by customer C
                // sets CurrentCustomer to a CustomerItem mapped from C.
                base.CurrentProject = value;
                if (this.CurrentProject != null && this.CurrentProject.ProjectBacking != null && this.CurrentProject.ProjectBacking.Customer != null)
                {
                    this.CurrentCustomer = CustomerDtoMapping.ToCustomerItem(this.CurrentProject.ProjectBacking.Customer);
                }
                else
                {
                    this.CurrentCustomer = null;
                }
            }
        }

        public CheckableList<TimeEntry, AuditEntityDto> DailyEntries
        {
            get { return this.GetPropertyValue(() => this.DailyEntries); }
            set { this.SetPropertyValue(() => this.DailyEntries, value); }
        }

        /// <summary>
        /// Keeps the selected project if a project with the same Id is still in Projects, otherwise
        /// falls back to the first project, or to null when Projects is null or empty.
        /// </summary>
        protected void UpdateCurrentProject()
        {
            this.CurrentProject = this.CurrentProject != null && this.Projects != null
                                  ? this.Projects.FirstOrDefault(project => project.Id == this.CurrentProject.Id) ?? this.Projects.FirstOrDefault()
                                  : this.Projects != null ? this.Projects.FirstOrDefault() : null;
        }

        public override ObservableCollection<TaskItem> Tasks
        {
            get { return this.GetPropertyValue(() => this.Tasks); }
            set
            {
                // Only tasks used for Worktime or Driving are kept, so other task types never
                // appear in the list. The current task is re-resolved only when the stored
                // collection actually changed.
                if (!this.SetPropertyValue(() => this.Tasks, value != null ? value.Where(t => t.Usage == TimeEntryType.Worktime || t.Usage == TimeEntryType.Driving).ToObservableCollection() : null))
                    return;
                this.UpdateCurrentTask();
            }
        }

        /// <summary>
        /// Same rule as for projects: keep the task with the same Id if present, else take the
        /// first task, else null. Example: with task 5 selected and a new list [3, 5], the new
        /// instance of 5 is chosen; with [3, 4], task 3 is chosen.
        /// </summary>
        protected void UpdateCurrentTask()
        {
            this.CurrentTask = this.CurrentTask != null && this.Tasks != null
                               ? this.Tasks.FirstOrDefault(task => task.Id == this.CurrentTask.Id) ?? this.Tasks.FirstOrDefault()
                               : this.Tasks != null ? this.Tasks.FirstOrDefault() : null;
        }

        public string CurrentDescription
        {
            get { return this.GetPropertyValue(() => this.CurrentDescription); }
            set { this.SetPropertyValue(() => this.CurrentDescription, value); }
        }

        /// <summary>
        /// Builds the running entry's heading as "Project, Task", or just the project name when the
        /// entry has no task name; empty when nothing is recording.
        /// </summary>
        public string ProjectDescription
        {
            get
            {
                if (this.ActiveTimeEntry == null)
                    return string.Empty;

                var result = this.ActiveTimeEntry.ProjectName;
                if (!string.IsNullOrEmpty(this.ActiveTimeEntry.TaskName))
                    result += ", " + this.ActiveTimeEntry.TaskName;

                return result;
            }
        }

        public bool IsPaused
        {
            get
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    // An entry counts as paused when the service reports it in break-time logging
                    // state.
                    return this.ActiveTimeEntry != null && this.ActiveTimeEntry.LoggingState == TimeEntryLoggingState.BreakTimeLogging;
                }
                finally
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// When set, the next start sends the typed description even if it matches the running
        /// entry; ExecuteStartRecordingCommand resets it after one use.
        /// </summary>
        public bool ForceDescription
        {
            get { return this.GetPropertyValue(() => this.ForceDescription); }
            set { this.SetPropertyValue(() => this.ForceDescription, value); }
        }

        /// <summary>
        /// Holds the last shown work time; it is returned while paused, after stop or during the
        /// save animation, and null after a cancel.
        /// </summary>
        protected TimeSpan? LastWorktime { get; set; }

        public TimeSpan? WorkTime
        {
            get
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    // While paused, during the save animation or with no entry, the frozen
                    // LastWorktime is shown instead of a live value.
                    if (this.ActiveTimeEntry == null || this.IsPaused || this.IndicateSaveAnimation) return this.LastWorktime;
                    // Live time is now minus logon time minus accumulated break. Example: logon
                    // 08:00, now 12:30 and 30 minutes of break give 4:00. The getter stores the
                    // result in LastWorktime, so pausing freezes the last value shown.
                    this.LastWorktime = TimeHelper.Now() - this.ActiveTimeEntry.LogonTime - this.ActiveTimeEntry.BreakTime.ToTimeSpan();
                    return this.LastWorktime;
                }
                finally
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
            }
        }

        public bool IndicateSaveAnimation
        {
            get { return this.GetPropertyValue(() => this.IndicateSaveAnimation); }
            set { this.SetPropertyValue(() => this.IndicateSaveAnimation, value); }
        }

        [ExcludeFromCodeCoverage]
        public bool IndicateCancelAnimation
        {
            get { return this.GetPropertyValue(() => this.IndicateCancelAnimation); }
            set { this.SetPropertyValue(() => this.IndicateCancelAnimation, value); }
        }

        /// <summary>
        /// Sum of the positive working times in DailyEntries, kept current by UpdateDailyWorkTime.
        /// </summary>
        public double DailyWorkTime
        {
            get { return this.GetPropertyValue(() => this.DailyWorkTime); }
            set { this.SetPropertyValue(() => this.DailyWorkTime, value); }
        }

        public double WorkTimeUntilToday
        {
            get { return this.GetPropertyValue(() => this.WorkTimeUntilToday); }
            set { this.SetPropertyValue(() => this.WorkTimeUntilToday, value); }
        }

        public double? Overtime
        {
            get { return this.GetPropertyValue(() => this.Overtime); }
            set { this.SetPropertyValue(() => this.Overtime, value); }
        }

        public double? MissingHours
        {
            get { return this.GetPropertyValue(() => this.MissingHours); }
            set { this.SetPropertyValue(() => this.MissingHours, value); }
        }

        public double? RemainingLeave
        {
            get { return this.GetPropertyValue(() => this.RemainingLeave); }
            set { this.SetPropertyValue(() => this.RemainingLeave, value); }
        }

        public TimeAccount VisibleTimeAccount
        {
            get { return this.GetPropertyValue(() => this.VisibleTimeAccount); }
            set { this.SetPropertyValue(() => this.VisibleTimeAccount, value); }
        }

        public TimeCutAnalyse TimeCutAnalyseValue
        {
            get { return this.GetPropertyValue(() => this.TimeCutAnalyseValue); }
            set { this.SetPropertyValue(() => this.TimeCutAnalyseValue, value); }
        }

        /// <summary>
        /// Which figure the time-account display shows; ExecuteSwitchTimeAccountCommand cycles
        /// through the values.
        /// </summary>
        public enum TimeAccount
        {
            DailyWorkingTime,
            WorkingTime,
            MissingHours,
            Overtime,
            RemainingLeave
        }

        public ICommand SwitchTimeAccountCommand
        {
            get { return this.GetPropertyValue(() => this.SwitchTimeAccountCommand); }
            set { this.SetPropertyValue(() => this.SwitchTimeAccountCommand, value); }
        }

        public virtual void CanExecuteSwitchTimeAccountCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Each call advances one step: DailyWorkingTime, WorkingTime, then Overtime or
        /// MissingHours, then RemainingLeave, and back to DailyWorkingTime.
        /// </summary>
        public virtual void ExecuteSwitchTimeAccountCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            switch (this.VisibleTimeAccount)
            {
                case TimeAccount.DailyWorkingTime:
                    this.VisibleTimeAccount = TimeAccount.WorkingTime;
                    break;

                case TimeAccount.WorkingTime:
                    // Without an overtime value the overtime and leave steps are skipped. Zero or
                    // positive overtime shows Overtime and negative shows MissingHours; for
                    // example −2.5 selects MissingHours.
                    if (!this.Overtime.HasValue)
                        this.VisibleTimeAccount = TimeAccount.DailyWorkingTime;
                    else
                        this.VisibleTimeAccount = this.Overtime >= 0 ? TimeAccount.Overtime : TimeAccount.MissingHours;
                    break;

                case TimeAccount.MissingHours:
                    this.VisibleTimeAccount = TimeAccount.RemainingLeave;
                    break;

                case TimeAccount.Overtime:
                    this.VisibleTimeAccount = TimeAccount.RemainingLeave;
                    break;

                case TimeAccount.RemainingLeave:
                    this.VisibleTimeAccount = TimeAccount.DailyWorkingTime;
                    break;
            }
        }

        /// <summary>
        /// A null account leaves all figures unchanged.
        /// </summary>
        protected internal void UpdateTimeAccount(TimeAccountDto timeAccount)
        {
            if (timeAccount == null) return;
            this.WorkTimeUntilToday = timeAccount.WorktimeInMonth;
            this.RemainingLeave = timeAccount.UnplannedLeaveDaysInYear;
            this.TimeCutAnalyseValue = timeAccount.TimeCutAnalyse;
            this.Overtime = timeAccount.TotalOvertimeUntilToday;
            // Missing hours are the absolute value of negative overtime and zero otherwise.
            // Example: −3.25 gives 3.25, +1.0 gives 0, and no overtime value also gives 0.
            this.MissingHours = this.Overtime.HasValue && this.Overtime < 0 ? Math.Abs(this.Overtime.Value) : 0;
        }

        /// <summary>
        /// Rebuilds DailyEntries from the given list or, when null, from the cached list, then adds
        /// the running entry and recomputes the daily total.
        /// </summary>
        protected internal void UpdateDailyEntries(IEnumerable<TimeEntryDto> todayEntries = null)
        {
            // Only a fresh list from the service is broadcast; rebuilding from the cache publishes
            // nothing.
            if (todayEntries != null)
            {
                this.EventAggregator.PublishMessage(new UpdateTodayEntriesEvent(todayEntries));
            }

            this.Dispatch(() =>
            {
                // The cache is updated inside the dispatched work, so it changes together with the
                // displayed list.
                this.dailyEntries = todayEntries ?? this.dailyEntries;
                var dailyEntriesInternal = new CheckableList<TimeEntry, AuditEntityDto>();
                foreach (var timeEntryDto in this.dailyEntries)
                {
                    dailyEntriesInternal.Add(new TimeEntry(timeEntryDto));
                }

                if (this.ActiveTimeEntry != null)
                {
                    var ate = new TimeEntry(this.ActiveTimeEntry);
                    // If the running entry overlaps an existing row, the two are combined through
                    // MergeTimeEntry; otherwise the running entry becomes a separate row.
                    if (dailyEntriesInternal.Any(te => te.IsOverlapping(ate)))
                    {
                        dailyEntriesInternal = dailyEntriesInternal.MergeTimeEntry(ate);
                    }
                    else
                    {
                        dailyEntriesInternal.Insert(0, ate);
                    }
                }

                // Rows are ordered newest first by logon time, with ties broken by the later
                // logoff time, and a new list object replaces the old one.
                this.DailyEntries = new CheckableList<TimeEntry, AuditEntityDto>(dailyEntriesInternal.OrderByDescending(te => te.LogonTime).ThenByDescending(te => te.ActiveLogoffTime));
                if (this.DailyEntries.Count > 0)
                {
                    // Only the top row, the newest entry, shows its logon title.
                    this.DailyEntries.First().LogonTitleVisibility = Visibility.Visible;
                }

                // Each rebuild creates a new list, so the delete-mode handler is attached to that
                // new instance every time.
                this.DailyEntries.CheckVisibilityChanged += this.OnCheckVisibilityChanged;

                // The daily total is recalculated last so it reflects the merged and reordered
                // rows.
                this.UpdateDailyWorkTime();
            });
        }

        /// <summary>
        /// Delete mode follows the checkbox column: it is on while the list shows checkboxes and
        /// off when they are hidden.
        /// </summary>
        private void OnCheckVisibilityChanged(Visibility checkBoxVisibility)
        {
            this.IsDeleteMode = checkBoxVisibility == Visibility.Visible;
        }

        protected void UpdateDailyWorkTime()
        {
            // Only positive working times are summed. Example: rows of 2.0, 1.5 and −0.5 hours
            // give 3.5.
            this.DailyWorkTime = this.DailyEntries.Where(entry => entry.WorkingTime > 0).Sum(entry => entry.WorkingTime);
        }

        /// <summary>
        /// Raised on each timer tick. TryEnter makes the tick give up immediately if an animation
        /// or an earlier tick still holds the monitor, so ticks never queue up.
        /// </summary>
        internal void OnUpdateWorkTimer(object sender, ElapsedEventArgs e)
        {
            if (!Monitor.TryEnter(this.updateWorktimer)) return;
            try
            {
                this.OnPropertyChanged(() => this.WorkTime, true);
                this.OnPropertyChanged(() => this.NegativeTiming, true);
                this.OnPropertyChanged(() => this.TimeToStart, true);

                if (this.ActiveTimeEntry != null && this.DailyEntries != null)
                {
                    // Looks for the row that wraps the current active entry object; rows built
                    // from the service list do not match, so nothing else is touched when the
                    // active entry has no row.
                    var activeTimeEntryWrapper = this.DailyEntries.FirstOrDefault(te => te.Entity == this.ActiveTimeEntry);
                    if (activeTimeEntryWrapper != null)
                    {
                        // The row's text and the live work time are formatted the same way, and
                        // the row is only touched when the shown text would change. Example: with
                        // the row at 1.25 h and a live time that still rounds to 1.25 h, nothing
                        // happens.
                        var rowText = this.timeConverter.Convert(activeTimeEntryWrapper.WorkingTime, typeof (string), null, Thread.CurrentThread.CurrentUICulture);
                        var workTime = this.WorkTime.HasValue ? this.WorkTime.Value.TotalHoursRounded() : 0;
                        var workTimeText = this.timeConverter.Convert(workTime, typeof (string), null, Thread.CurrentThread.CurrentUICulture);
                        if (!(Equals(rowText, workTimeText)))
                        {
                            // check if activeTimeEntryWrapper is overlapping any other time entry
                            if (this.DailyEntries.Except(new[]
                                                         {
                                                             activeTimeEntryWrapper
                                                         }).Any(te => te.IsOverlapping(activeTimeEntryWrapper)))
                            {
                                // If the growing active row now overlaps another row, the whole
                                // list is rebuilt from the distinct TimeEntryDto entities so
                                // UpdateDailyEntries can merge them again.
                                this.UpdateDailyEntries(this.DailyEntries.Select(te => te.Entity).Distinct().OfType<TimeEntryDto>().ToList());
                            }
                            else
                            {
                                // Without an overlap the row is updated in place, the collection
                                // is notified and the daily total refreshed, which avoids
                                // rebuilding the list on every tick.
                                activeTimeEntryWrapper.WorkingTime = this.WorkTime.HasValue ? this.WorkTime.Value.TotalHoursRounded() : 0;
                                this.DailyEntries.NotifyCollectionChanged();
                                this.UpdateDailyWorkTime();
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this.updateWorktimer);
            }
        }

        public bool IsDeleteMode
        {
            get { return this.GetPropertyValue(() => this.IsDeleteMode); }
            set { this.SetPropertyValue(() => this.IsDeleteMode, value); }
        }

        /// <summary>
        /// True while the running entry's logon time lies in the future, for example when recording
        /// was started for a later time.
        /// </summary>
        public bool NegativeTiming
        {
            get { return this.ActiveTimeEntry != null && this.ActiveTimeEntry.LogonTime > TimeHelper.Now(); }
        }

        /// <summary>
        /// Remaining time until a future logon time, or null once it has passed or nothing is
        /// recording. Example: logon 09:00 and now 08:45 give 15 minutes.
        /// </summary>
        public TimeSpan? TimeToStart
        {
            get { return this.ActiveTimeEntry == null || TimeHelper.Now() > this.ActiveTimeEntry.LogonTime ? null : (TimeSpan?) (this.ActiveTimeEntry.LogonTime - TimeHelper.Now()); }
        }

        public bool ActiveLogging
        {
            get { return this.ActiveTimeEntry != null; }
        }

        public LoggingSettingsDto Settings
        {
            get { return this.GetPropertyValue(() => this.Settings); }
            set { this.SetPropertyValue(() => this.Settings, value); }
        }

        [ExcludeFromCodeCoverage]
        public DateTime? LastLogonTime
        {
            get { return this.GetPropertyValue(() => this.LastLogonTime); }
            set { this.SetPropertyValue(() => this.LastLogonTime, value); }
        }

        /// <summary>
        /// The pause button is hidden when breaks are booked as separate entries, when no settings
        /// are loaded, and in delete mode.
        /// </summary>
        public bool IsPauseButtonVisible
        {
            get { return this.Settings != null && !this.Settings.RecordingMode.RecordBreakTimeAsSeparateEntries() && !this.IsDeleteMode; }
        }

        /// <summary>
        /// Cancel and stop share one rule: hidden when the recording mode prevents manual stopping,
        /// when no settings are loaded, or in delete mode.
        /// </summary>
        public bool IsCancelButtonVisible
        {
            get { return this.Settings != null && !this.Settings.RecordingMode.PreventManualStopRecording() && !this.IsDeleteMode; }
        }

        public bool IsStopButtonVisible
        {
            get { return this.Settings != null && !this.Settings.RecordingMode.PreventManualStopRecording() && !this.IsDeleteMode; }
        }

        /// <summary>
        /// Adding entries needs the manage permission on time entries and is hidden while in delete
        /// mode; the delete button checks only the permission.
        /// </summary>
        public bool IsAddTimeEntryButtonVisible
        {
            get { return !this.IsDeleteMode && this.Authentication != null && this.Authentication.Permissions.Contains("timeEntries@manage"); }
        }

        public bool IsDeleteTimeEntriesButtonVisible
        {
            get { return this.Authentication != null && this.Authentication.Permissions.Contains("timeEntries@manage"); }
        }

        [UsedImplicitly]
        [ExcludeFromCodeCoverage]
        public void Handle([NotNull] CancelRecordingEvent message)
        {
            // Goes through CanExecute so a cancel request with no active entry or no connection is
            // ignored.
            if (this.CancelRecordingCommand.CanExecute(null))
            {
                this.CancelRecordingCommand.Execute(null);
            }
        }

        [UsedImplicitly]
        public void Handle([NotNull] UpdateLoggingSettingsEvent message)
        {
            // Replacing Settings refreshes the button visibility and the pause command through the
            // wiring in Initialize.
            this.Settings = message.Settings;
        }

        [UsedImplicitly]
        public virtual void Handle([NotNull] UpdateEntriesEvent message)
        {
            // Any entry update reloads the whole client context through the subclass.
            this.UpdateContext();
        }

        /// <summary>
        /// Subclasses reload projects, entries and related data here when an UpdateEntriesEvent
        /// arrives.
        /// </summary>
        protected abstract void UpdateContext();

        public ICommand ConfigurationCommand
        {
            get { return this.GetPropertyValue(() => this.ConfigurationCommand); }
            set { this.SetPropertyValue(() => this.ConfigurationCommand, value); }
        }

        public void CanExecuteConfigurationCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.Connected;
        }

        public void ExecuteConfigurationCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Passes the current settings, authentication, projects and common tasks to the
            // configuration page.
            this.EventAggregator.PublishMessage(new NavigateToLoggingConfiguration(this.Settings, this.Authentication, this.Projects, this.CommonTasks));
        }

        public ICommand CancelDeleteCommand
        {
            get { return this.GetPropertyValue(() => this.CancelDeleteCommand); }
            set { this.SetPropertyValue(() => this.CancelDeleteCommand, value); }
        }

        public void CanExecuteCancelDeleteCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.IsDeleteMode;
        }

        /// <summary>
        /// Unchecks every row; hiding the checkboxes and leaving delete mode then follow through
        /// OnCheckVisibilityChanged.
        /// </summary>
        public void ExecuteCancelDeleteCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            foreach (var timeEntry in this.DailyEntries.Where(de => de.IsChecked))
            {
                timeEntry.IsChecked = false;
            }
        }

        public ICommand EditTimeEntryCommand
        {
            get { return this.GetPropertyValue(() => this.EditTimeEntryCommand); }
            set { this.SetPropertyValue(() => this.EditTimeEntryCommand, value); }
        }

        public void CanExecuteEditTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Only a TimeEntry row passed as sender can be edited.
            eventArgs.CanExecute = sender is TimeEntry;
        }

        /// <summary>
        /// Opens the editor that matches the row's entity: the active-entry editor for the running
        /// entry and the regular editor for a stored TimeEntryDto.
        /// </summary>
        public void ExecuteEditTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var timeEntry = (TimeEntry) sender;
            var activeTimeEntry = timeEntry.Entity as ActiveTimeEntryDto;
            if (activeTimeEntry != null)
            {
                this.EventAggregator.PublishMessage(new NavigateToEditActiveTimeEntry(activeTimeEntry, this.Projects, this.CommonTasks, this.Authentication));
            }

            var tet = timeEntry.Entity as TimeEntryDto;
            if (tet != null)
            {
                this.EventAggregator.PublishMessage(new NavigateToEditTimeEntry(tet, this.Projects, this.CommonTasks, this.Authentication));
            }
        }

        public ICommand AddNewTimeEntryCommand
        {
            get { return this.GetPropertyValue(() => this.AddNewTimeEntryCommand); }
            set { this.SetPropertyValue(() => this.AddNewTimeEntryCommand, value); }
        }

        public void CanExecuteAddNewTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.Connected;
        }

        /// <summary>
        /// Asks the server to create an entry for today and then opens it in the editor; nothing is
        /// opened if the service returns no entry.
        /// </summary>
        public void ExecuteAddNewTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.IsLoading = true;
            IoC.Kernel.Get<TimeEntryServiceDelegate>()(service => service.BeginCreateNewTimeEntry(this.Authentication,
                                                                                                   TimeHelper.Today,
                                                                                                   async =>
                                                                                                   {
                                                                                                       TpFault fault = null;
                                                                                                       TimeEntryDto timeEntry = null;

                                                                                                       var executed = this.SecuredWebCall(service, () => timeEntry = service.EndCreateNewTimeEntry(out fault, async));
                                                                                                       if (this.EvaluateFault(executed, fault, this.AddNewTimeEntryCommand, this.Authentication))
                                                                                                       {
                                                                                                           if (timeEntry != null)
                                                                                                           {
                                                                                                               this.EventAggregator.PublishMessage(new NavigateToEditTimeEntry(timeEntry, this.Projects, this.CommonTasks, this.Authentication));
                                                                                                           }
                                                                                                       }
                                                                                                       this.IsLoading = false;
                                                                                                   }, null));
        }

        public ICommand DeleteTimeEntriesCommand
        {
            get { return this.GetPropertyValue(() => this.DeleteTimeEntriesCommand); }
            set { this.SetPropertyValue(() => this.DeleteTimeEntriesCommand, value); }
        }

        public void CanExecuteDeleteTimeEntriesCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.IsDeleteMode;
        }

        public void ExecuteDeleteTimeEntriesCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var toDelete = this.DailyEntries.Where(entry => entry.IsChecked).ToList();
            // Running delete with nothing checked just leaves delete mode without calling the
            // service.
            if (toDelete.Count == 0)
            {
                this.IsDeleteMode = false;
                return;
            }

            // Whether the running entry is among the deleted rows is captured before the call,
            // because the rows are replaced in the callback.
            bool containsActiveEntry = toDelete.Any(entry => entry.Entity is ActiveTimeEntryDto);
            this.IsLoading = true;
            IoC.Kernel.Get<TimeEntryServiceDelegate>()(service => service.BeginDeleteTimeEntries(this.Authentication,
                                                                                                 toDelete.Select(entry => entry.Id).Distinct().ToList(),
                                                                                                 async =>
                                                                                                 {
                                                                                                     TpFault fault = null;
                                                                                                     var executed = this.SecuredWebCall(service, () => fault = service.EndDeleteTimeEntries(async));
                                                                                                     // IsLoading is cleared here before the fault check,
                                                                                                     // unlike the recording commands, which clear it at
                                                                                                     // the end.
                                                                                                     this.IsLoading = false;
                                                                                                     if (this.EvaluateFault(executed, fault, this.DeleteTimeEntriesCommand, this.Authentication))
                                                                                                     {
                                                                                                         // The list is rebuilt from the remaining entities so
                                                                                                         // the removal shows without reloading from the
                                                                                                         // server.
                                                                                                         this.UpdateDailyEntries(this.DailyEntries.Select(dto => dto.Entity).Except(toDelete.Select(entry => entry.Entity)).OfType<TimeEntryDto>());
                                                                                                         // If the running entry was deleted,
                                                                                                         // CancelRecordingEvent is published, which this
                                                                                                         // class handles by running the cancel command;
                                                                                                         // otherwise only the client context is refreshed.
                                                                                                         this.IsDeleteMode = false;
                                                                                                         if (containsActiveEntry)
                                                                                                         {
                                                                                                             // stop recording
                                                                                                             this.Dispatch(() => this.EventAggregator.PublishMessage(new CancelRecordingEvent()));
                                                                                                         }
                                                                                                         else
                                                                                                         {
                                                                                                             this.EventAggregator.PublishMessage(new UpdateClientContextEvent());
                                                                                                         }
                                                                                                     }
                                                                                                 }, null));
        }

        public ICommand EditProjectsCommand
        {
            get { return this.GetPropertyValue(() => this.EditProjectsCommand); }
            set { this.SetPropertyValue(() => this.EditProjectsCommand, value); }
        }

        public void CanExecuteEditProjectsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = this.Connected;
        }

        public void ExecuteEditProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.EventAggregator.PublishMessage(new NavigateToEditProjects());
        }

        /// <summary>
        /// Editing projects needs permission to manage either projects or common tasks; with no
        /// authentication or no permission list the entry point is hidden.
        /// </summary>
        public bool IsEditProjectsVisible
        {
            get { return this.Authentication != null && this.Authentication.Permissions != null && (this.Authentication.Permissions.Contains("projects@manage") || this.Authentication.Permissions.Contains("commonTasks@manage")); }
        }

        public ObservableCollection<CustomerItem> Customers
        {
            get { return this.GetPropertyValue(() => this.Customers); }
            set { this.SetPropertyValue(() => this.Customers, value); }
        }

        /// <summary>
        /// Accepts a customer that is null, already in Customers, matched by Id, or new; a new one
        /// is first added to Customers. RefreshContent runs only when the selection actually
        /// changes.
        /// </summary>
        public CustomerItem CurrentCustomer
        {
            get { return this.GetPropertyValue(() => this.CurrentCustomer); }
            set
            {
                // Customers is created on first use so the lookups below never see null.
                if (this.Customers == null)
                {
                    this.Customers = new ObservableCollection<CustomerItem>();
                }

                if (value == null || this.Customers.Contains(value))
                {
                    if (this.SetPropertyValue(() => this.CurrentCustomer, value))
                    {
                        this.RefreshContent();
                    }
                    return;
                }

                // A different instance with the same Id is replaced by the one already in the
                // list, so the selection always refers to a list member.
                var customer = this.Customers.FirstOrDefault(c => c.Id == value.Id);
                if (customer != null)
                {
                    if (this.SetPropertyValue(() => this.CurrentCustomer, customer))
                    {
                        this.RefreshContent();
                    }
                }
                else
                {
                    // A customer not yet listed is added through Dispatch, and the setter blocks
                    // on waitEvent until that action has added it and set the selection, so the
                    // caller sees the new value on return.
                    var waitEvent = new AutoResetEvent(false);

                    this.Dispatch(() =>
                    {
                        this.Customers.Add(value);
                        if (this.SetPropertyValue(() => this.CurrentCustomer, value))
                        {
                            this.RefreshContent();
                        }
                        waitEvent.Set();
                    });

                    waitEvent.WaitOne();
                }
            }
        }

        /// <summary>
        /// Builds the task list for the current project from the non-deleted common tasks followed
        /// by the project's own non-deleted tasks; with no project the list is empty.
        /// </summary>
        protected override internal void UpdateTasks()
        {
            var tasks = new ObservableCollection<TaskItem>();
            var currentProject = this.CurrentProject;
            if (currentProject != null)
            {
                if (this.CommonTasks != null)
                {
                    tasks = this.CommonTasks.Where(task => !task.IsDeleted).ToObservableCollection();
                }

                if (currentProject.Tasks != null)
                {
                    tasks = tasks.Concat(currentProject.Tasks.Where(task => !task.IsDeleted)).ToObservableCollection();
                }
            }
            // Assigning Tasks applies the Worktime and Driving filter and re-resolves CurrentTask.
            this.Tasks = tasks;
        }

        public ICommand RemoveCustomerCommand
        {
            get { return this.GetPropertyValue(() => this.RemoveCustomerCommand); }
            set { this.SetPropertyValue(() => this.RemoveCustomerCommand, value); }
        }

        /// <summary>
        /// Creates the shared lock on first access; all instances of every subclass use this one
        /// lock.
        /// </summary>
        protected static ReaderWriterLock ActiveTimeEntryLock
        {
            get { return activeTimeEntryLock ?? (activeTimeEntryLock = new ReaderWriterLock()); }
        }

        public void CanExecuteRemoveCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Clears the customer through the setter's null path, which still calls RefreshContent
        /// when the selection changes.
        /// </summary>
        public void ExecuteRemoveCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            this.CurrentCustomer = null;
        }
    }
}
