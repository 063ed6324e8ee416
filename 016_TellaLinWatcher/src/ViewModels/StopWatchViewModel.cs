/*
 * Loads the signed-in user's logging context from the time-entry logging service and spreads it
 * over the recording state kept by LoggingViewModel. That state covers customers, common tasks,
 * active projects, settings, the proposed or running selection, today's entries and the time
 * account. InitializePage and the update-context command both lead to UpdateContext, which sets
 * Connected from the outcome, and Connected in turn enables the change-password command.
 * StartRecordingEvent selects the given entry and runs the inherited start command. The other
 * commands only publish navigation or start events.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Watcher.ViewModels
{
    /// <summary>
    /// The stopwatch page: recording, today's entries and the time account come from the logging
    /// base; this page loads the logging context of the signed-in user, starts the recordings the
    /// tray's quick selection asks for and opens the watcher's other pages.
    /// </summary>
    public class StopWatchViewModel : LoggingViewModel, IHandleMessage<StartRecordingEvent>
    {
        /// <summary>
        /// The base gets the watcher's work timer configuration.
        /// </summary>
        public StopWatchViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, TpWatcherKernel.WorkTimerConfig)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            // Only the change-password command depends on Connected, so only it is linked to that
            // property.
            ChangePasswordCommand = RegisterCommand(ExecuteChangePasswordCommand, CanExecuteChangePasswordCommand);
            DisplaySettingsCommand = RegisterCommand(ExecuteDisplaySettingsCommand, CanExecuteDisplaySettingsCommand);
            StartTellaLinCommand = RegisterCommand(ExecuteStartTellaLinCommand, CanExecuteStartTellaLinCommand);
            AddPropertyChangedNotification(() => Connected, ChangePasswordCommand);
        }

        /// <summary>
        /// Each arrival on the page works for the user signed in last, whose entries are loaded
        /// anew.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            // The base runs first; Authentication is then refreshed before UpdateContext uses it.
            base.InitializePage(extraData);
            Authentication = TpWatcherServiceLocator.Authentication;
            UpdateContext();
        }

        public override void ExecuteUpdateContextCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            UpdateContext();
        }

        protected override void UpdateContext()
        {
            // Cleared on every path: in the fault branch below, or in the finally block of the
            // dispatched step.
            IsLoading = true;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>()(service => service.BeginGetLoggingContext(Authentication, async =>
            {
                TpFault fault = null;
                LoggingContextDto context = null;
                var executed = SecuredWebCall(service, () => context = service.EndGetLoggingContext(out fault, async));
                // On a fault, Connected becomes false and nothing on the page is replaced. Here
                // UpdateContextCommand is passed to EvaluateFault, where the project page passes
                // null.
                if (!EvaluateFault(executed, fault, UpdateContextCommand, Authentication))
                {
                    Connected = false;
                    IsLoading = false;
                    return;
                }

                // The lists are bound to the page, so they are replaced on its thread; the running
                // entry is set after them, because it selects its project, task and customer there.
                Dispatch(() =>
                {
                    try
                    {
                        Customers = context.Customers.Select(customer => customer.ToCustomerItem()).ToObservableCollection();
                        CommonTasks = context.CommonTasks.Select(task => task.ToTaskItem()).ToObservableCollection();
                        SetOnlyProjects(context.ActiveProjects.Select(project => project.ToProjectItem()).ToObservableCollection());
                        Settings = context.Settings;
                        // A proposal applies only while no entry is running. A proposed id not
                        // among the active projects sets CurrentProject to null.
                        if (context.ActiveTimeEntry == null && context.ProposedProjectId != null)
                        {
                            CurrentProject = Projects.FirstOrDefault(project => project.Id == context.ProposedProjectId);
                        }
                        // Tasks is read below, so UpdateCurrentProject and UpdateTasks run before
                        // the proposed task is looked up.
                        UpdateCurrentProject();
                        UpdateTasks();
                        if (context.ActiveTimeEntry == null && context.ProposedTaskId != null)
                        {
                            // An unknown proposed task id keeps the current task instead of
                            // clearing it.
                            CurrentTask = Tasks.FirstOrDefault(task => task.Id == context.ProposedTaskId) ?? CurrentTask;
                        }
                        ActiveTimeEntry = context.ActiveTimeEntry;
                        UpdateDailyEntries(context.TodayEntries);
                        UpdateTimeAccount(context.TimeAccount);
                        // Other listeners get the same settings just loaded.
                        EventAggregator.PublishMessage(new UpdateLoggingSettingsEvent(context.Settings));
                    }
                    finally
                    {
                        // Runs even when a step above throws, so the loading state always ends.
                        Connected = true;
                        IsLoading = false;
                    }
                });
            }, null));
        }

        /// <summary>
        /// A pick from the tray's quick selection: the entry's project, task, customer and
        /// description are selected and recorded, as if typed in and started here.
        /// </summary>
        public void Handle(StartRecordingEvent message)
        {
            // Runs through Dispatch, like the list updates in UpdateContext.
            Dispatch(() =>
            {
                var project = Projects?.FirstOrDefault(p => p.Id == message.ProjectId);
                // Nothing happens when Projects is null or lacks the project; task, customer and
                // description then stay as they were.
                if (project == null)
                {
                    return;
                }
                CurrentProject = project;
                // Task and customer are looked up after the project is set; an id that is not
                // found sets them to null.
                CurrentTask = Tasks?.FirstOrDefault(task => task.Id == message.TaskId);
                CurrentCustomer = Customers?.FirstOrDefault(customer => customer.Id == message.CustomerId);
                CurrentDescription = message.Description;
                ForceDescription = true;
                // Recording starts only if the inherited start command allows it; otherwise the
                // selection is made but nothing is recorded.
                if (StartRecordingCommand.CanExecute(null))
                {
                    StartRecordingCommand.Execute(null);
                }
            });
        }

        #region Change password command
        public ICommand ChangePasswordCommand
        {
            get { return GetPropertyValue(() => ChangePasswordCommand); }
            set { SetPropertyValue(() => ChangePasswordCommand, value); }
        }

        public void CanExecuteChangePasswordCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Disabled after a failed context load, since Connected is false then.
            eventArgs.CanExecute = Connected;
        }

        /// <summary>
        /// After the change the user signs in again with the new password.
        /// </summary>
        public void ExecuteChangePasswordCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Passes the Authentication taken on the last InitializePage.
            EventAggregator.PublishMessage(new NavigateToChangePassword(Authentication,
                () => EventAggregator.PublishMessage(new EvaluatePasswordProtectionEvent())));
        }
        #endregion

        #region Display settings command
        public ICommand DisplaySettingsCommand
        {
            get { return GetPropertyValue(() => DisplaySettingsCommand); }
            set { SetPropertyValue(() => DisplaySettingsCommand, value); }
        }

        public void CanExecuteDisplaySettingsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Always enabled, even while disconnected.
            eventArgs.CanExecute = true;
        }

        public void ExecuteDisplaySettingsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new NavigateToDisplaySettingsView());
        }
        #endregion

        #region Start TellaLin command
        public ICommand StartTellaLinCommand
        {
            get { return GetPropertyValue(() => StartTellaLinCommand); }
            set { SetPropertyValue(() => StartTellaLinCommand, value); }
        }

        public void CanExecuteStartTellaLinCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteStartTellaLinCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Error is overwritten on each run, so a result without an error clears an earlier
            // message.
            Error = EventAggregator.PublishMessage(new StartTellaLinClientEvent()).Error;
        }
        #endregion
    }
}
