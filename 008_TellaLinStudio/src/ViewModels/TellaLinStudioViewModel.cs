/*
 * Drives the studio screen, where a user picks a profile and then logs time against the service.
 * Choosing a profile replaces Authentication and validates it. If a password is needed, a prompt
 * is raised through an event; otherwise permissions are stored and UpdateEntriesEvent is
 * published, which Handle turns into UpdateContext to load customers, tasks, projects and today's
 * entries. A one-second timer counts CloseCountdown down while Connected, and clearing the profile
 * at zero resets the session. UpdateContext refills the countdown from the studio settings on
 * every response. A closing request is cancelled and sent to the closing view when the settings
 * hold a closing password.
 */
namespace TellaLin.Studio.ViewModels
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Timers;
  using System.Windows.Input;
  using PrilaVia.Utils;
  using PrilaVia.Utils.IoC;
  using Commands;
  using Core;
  using EventAggregator.Events;
  using NavigationEvents;
  using Ninject;
  using TellaLin.Common.Wpf.ViewModel;
  using TellaLin.Core.Services.AuthenticationService.Dto;
  using TellaLin.Core.Services.CustomerService.Dto;
  using TellaLin.Core.Services.ProjectService.Dto;
  using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
  using TellaLin.Core.Services.TimeEntryService.Dto;
  using TellaLin.Core.Wcf.Client;
  using TellaLin.Core.Wcf.Client.AuthenticationService;
  using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
  using TellaLin.Metro.Wpf.Commands;
  using TellaLin.Metro.Wpf.Controller;
  using TellaLin.Metro.Wpf.EventAggregation;
  using TellaLin.Metro.Wpf.Events;
  using TellaLin.Module.Infrastructure.Core;
  using TellaLin.Studio.Core.Properties;
  using TellaLin.Studio.Entities;
  using TellaLin.UIDataModel.Settings;
  using TellaLin.Utils.Logging;
  using TellaLin.Wpf.Common.UI.Configuration;
  using TellaLin.Wpf.Common.UI.Entities;
  using TellaLin.Wpf.Common.UI.Events;
  using TellaLin.Wpf.Common.UI.Mappings;
  using TellaLin.Wpf.Common.UI.NavigationEvents;
  using TellaLin.Wpf.Common.UI.ViewModels;

  public class TellaLinStudioViewModel : LoggingViewModel, IHandleMessage<ApplicationIsClosingEvent>
  {
    /// <summary>
    /// Started in the constructor and ticks for the whole life of the view model, but the handler
    /// only counts while Connected.
    /// </summary>
    private readonly System.Timers.Timer closeCountdownTimer;

    public TellaLinStudioViewModel(IClientRegistry clientRegistry)
      : base(clientRegistry, Core.RentaVioKernel.WorkTimerConfig)
    {
      IoC.TechLogService.LogInformation(typeof(TellaLinStudioViewModel), "Create ViewModel: TellaLinStudioViewModel");

      // The interval is 1000 ms and AutoReset stays at its default of true, so Elapsed fires
      // repeatedly on a thread-pool thread rather than the UI thread.
      this.closeCountdownTimer = new System.Timers.Timer(TimeSpan.FromSeconds(1.0).TotalMilliseconds);
      closeCountdownTimer.Elapsed += this.OnCloseCountdownTimer;
      closeCountdownTimer.Start();
    }

    public override void Initialize()
    {
      base.Initialize();

      this.ResetProfileCommand = this.RegisterCommand(this.ExecuteResetProfileCommand, this.CanExecuteResetProfileCommand);
      this.AddPropertyChangedNotification(() => this.CurrentProfile, this.ResetProfileCommand);

      this.ChangePasswordCommand = this.RegisterCommand(this.ExecuteChangePasswordCommand, this.CanExecuteChangePasswordCommand);
      this.AddPropertyChangedNotification(() => this.Connected, this.ChangePasswordCommand);
    }

    public override void InitializePage(object extraData)
    {
      // Any other type or null leaves profiles, settings and titles as they were.
      var data = extraData as NavigateToTellaLinStudioView;

      if (data == null)
        return;

      this.EnabledProfiles = data.EnabledProfiles.ToObservableCollection();
      this.StudioSettings = data.StudioSettings;

      // The titles are copied only here, at navigation time, not kept in step with StudioSettings
      // later.
      this.RecordingTitle = this.StudioSettings.TitleText;
      this.RecordingSubTitle = this.StudioSettings.SubTitleText;
    }

    public int CloseCountdown
    {
      get { return this.GetPropertyValue(() => this.CloseCountdown); }
      set { this.SetPropertyValue(() => this.CloseCountdown, value); }
    }

    public string RecordingTitle
    {
      get { return this.GetPropertyValue(() => this.RecordingTitle); }
      set { this.SetPropertyValue(() => this.RecordingTitle, value); }
    }

    public string RecordingSubTitle
    {
      get { return this.GetPropertyValue(() => this.RecordingSubTitle); }
      set { this.SetPropertyValue(() => this.RecordingSubTitle, value); }
    }

    public IRegRentaVioSettings StudioSettings
    {
      get { return this.GetPropertyValue(() => this.StudioSettings); }
      set { this.SetPropertyValue(() => this.StudioSettings, value); }
    }

    public ObservableCollection<UserProfileItem> EnabledProfiles
    {
      get { return this.GetPropertyValue(() => this.EnabledProfiles); }
      set { this.SetPropertyValue(() => this.EnabledProfiles, value); }
    }

    public UserProfileDto CurrentProfile
    {
      get
      {
        return this.GetPropertyValue(() => this.CurrentProfile);
      }
      set
      {
        // SetPropertyValue returns false when nothing changed, so picking the same profile again
        // does not revalidate.
        if (!this.SetPropertyValue(() => this.CurrentProfile, value))
          return;

        // The authentication is replaced on every change, including a change to null, so the
        // earlier user's permissions and password hash are dropped.
        this.Authentication = Core.RentaVioServiceLocator.CreateNewAuthentication;

        if (this.CurrentProfile != null)
        {
          this.Authentication.TpUser = this.CurrentProfile.LogonName;
          this.EvaluatePasswordProtection();
        }
        else
        {
          // With no profile, the session state is cleared so the screen returns to profile
          // selection. Daily entries get an empty list rather than null.
          this.Connected = false;
          this.ActiveTimeEntry = null;
          this.CurrentProject = null;
          this.CurrentTask = null;
          this.Error = string.Empty;
          this.IsDeleteMode = false;
          this.LastWorktime = null;
          this.UpdateDailyEntries(new List<TimeEntryDto>());
        }
      }
    }

    /// <summary>
    /// Validates Authentication asynchronously with StudioApplicationKeys. Any ordinary fault goes
    /// to EvaluateFault, with a retry command that calls this method again. A PasswordRequired
    /// fault is handled as a prompt, and plain success connects directly.
    /// </summary>
    private void EvaluatePasswordProtection()
    {
      // Cleared at the end of the callback, whatever EvaluateFault decided.
      this.IsLoading = true;

      var queryDelegate = IoC.Kernel.Get<AuthenticationServiceDelegate>();
      queryDelegate.Invoke(service =>
      {
        service.BeginValidateAuthentication(
          this.Authentication,
          StudioApplicationKeys,
          delegate (IAsyncResult async)
          {
            TpFault fault = null;
            List<string> permissions = null;
            var success = this.SecuredWebCall(
              service,
              () => permissions = service.EndValidateAuthentication(out fault, async));

            // A PasswordRequired failure is an expected outcome, not an error.
            var passwordMissingFault = fault as TpAuthenticationFault;
            var hasPasswordMissingFault = passwordMissingFault != null &&
                                          passwordMissingFault.Failure ==
                                          AuthenticationFailure.PasswordRequired;

            // Nulling the fault keeps EvaluateFault from reporting it, so the prompt branch below
            // runs instead.
            if (hasPasswordMissingFault)
              fault = null;

            var noFault = this.EvaluateFault(
              success,
              fault,
              new DynamicCommand(sender => this.EvaluatePasswordProtection()),
              this.Authentication);

            if (noFault)
            {
              if (hasPasswordMissingFault)
              {
                // The prompt answers with a nullable bool. For true, the session connects and goes
                // back. For false, the profile is cleared with no navigation. For null (prompt
                // left), the profile is cleared and a back navigation is also requested.
                EventAggregator.PublishMessage(new EnterPasswordEvent(this.Authentication, false, authenticated =>
                {
                  if (authenticated.HasValue && authenticated.Value)
                  {
                    this.Error = null;
                    this.LastWorktime = null;
                    this.Connected = true;

                    this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
                    this.EventAggregator.PublishMessage(new UpdateEntriesEvent());
                  }
                  else
                  {
                    this.CurrentProfile = null;
                    this.Connected = false;
                  }

                  if (!authenticated.HasValue)
                    this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
                }));
              }
              else
              {
                // A null permission list from the service becomes an empty set, so later lookups
                // need no null check.
                this.Authentication.Permissions = permissions != null
                  ? new HashSet<string>(permissions)
                  : new HashSet<string>();
                this.LastWorktime = null;
                this.Connected = true;

                // Triggers Handle(UpdateEntriesEvent) and thus the context load.
                this.EventAggregator.PublishMessage(new UpdateEntriesEvent());
              }
            }

            this.IsLoading = false;
          }, null);
      }, ClientSetting.Default, false);
    }

    /// <summary>
    /// Counts only while connected, once per second. Starting from a ClosingCountdown of 60, the
    /// profile is cleared after 60 connected ticks. Setting CurrentProfile to null also sets
    /// Connected to false, which stops further decrements.
    /// </summary>
    private void OnCloseCountdownTimer(object sender, ElapsedEventArgs e)
    {
      if (!this.Connected)
        return;

      this.CloseCountdown--;
      if (this.CloseCountdown != 0)
        return;

      this.CurrentProfile = null;
    }

    private void ResetCountDown()
    {
      // Requires StudioSettings to be set by InitializePage first.
      this.CloseCountdown = this.StudioSettings.ClosingCountdown;
    }

    public override void ExecuteUpdateContextCommand(object sender, ExecutedRoutedEventArgs eventArgs)
    {
      // The menu hide is queued with a delay rather than published at once, and the reload starts
      // immediately.
      this.DispatchDelayed(()
        => this.EventAggregator.PublishMessage(new HideMenuItemsRequest()));

      this.UpdateContext();
    }

    /// <summary>
    /// Loads the logging context for the current authentication. On success, collections and
    /// selections are filled on the UI thread; on failure, the view is marked disconnected.
    /// </summary>
    protected override void UpdateContext()
    {
      this.IsLoading = true;

      var queryDelegate = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
      queryDelegate.Invoke(service =>
      {
        service.BeginGetLoggingContext(this.Authentication, delegate (IAsyncResult async)
        {
          TpFault fault = null;
          LoggingContextDto context = null;

          var success = this.SecuredWebCall(
            service,
            () => context = service.EndGetLoggingContext(out fault, async));

          // Runs before the fault check, so every response, even a failed one, restarts the
          // auto-close countdown.
          this.ResetCountDown();

          // UpdateContextCommand serves as the retry action if the call failed.
          var noFault = this.EvaluateFault(success, fault, this.UpdateContextCommand, this.Authentication);
          if (noFault)
          {
            // Properties bound to the UI are set through Dispatch because the service callback
            // does not run on the UI thread.
            this.Dispatch(delegate
            {
              try
              {
                this.Customers = context.Customers.Select(c => c.ToCustomerItem()).ToObservableCollection();
                this.CommonTasks = context.CommonTasks.Select(task => task.ToTaskItem()).ToObservableCollection();

                // Projects must be filled before CurrentProject is looked up in Projects below.
                this.SetOnlyProjects(context.ActiveProjects.Select(project => project.ToProjectItem()).ToObservableCollection());

                this.ActiveTimeEntry = context.ActiveTimeEntry;
                this.Settings = context.Settings;

                this.UpdateDailyEntries(context.TodayEntries);
                this.UpdateTimeAccount(context.TimeAccount);

                if (this.ActiveTimeEntry == null)
                {
                  // With no running entry, the server's proposed project wins. FirstOrDefault
                  // yields null if that id is not among the active projects.
                  if (context.ProposedProjectId != null)
                    this.CurrentProject = this.Projects.FirstOrDefault(p => p.Id == context.ProposedProjectId);
                  else
                    this.UpdateCurrentProject();
                }
                else
                {
                  this.UpdateCurrentProject();
                }

                // Runs after the project is chosen and before CurrentTask is looked up in Tasks.
                this.UpdateTasks();

                if (this.ActiveTimeEntry == null)
                {
                  if (context.ProposedTaskId != null)
                    this.CurrentTask = this.Tasks.FirstOrDefault(p => p.Id == context.ProposedTaskId);
                  else
                    this.UpdateCurrentTask();
                }
                else
                {
                  this.UpdateCurrentTask();
                }
              }
              finally
              {
                // Inside finally, so the busy flag is cleared and Connected set even if a mapping
                // step throws.
                IsLoading = false;
                Connected = true;
              }
            });

            // Skips the failure-path reset below.
            return;
          }

          this.IsLoading = false;
          this.Connected = false;
          // Keeps existing common tasks, or supplies an empty collection so bindings never see
          // null.
          this.CommonTasks = this.CommonTasks ?? new ObservableCollection<TaskItem>();
        }, null);
      }, ClientSetting.Default, false);
    }

    /// <summary>
    /// Sent with every validation request in EvaluatePasswordProtection.
    /// </summary>
    private static readonly List<string> StudioApplicationKeys = new[] { "Tp", "One", "STU" }.ToList();

    public new void Handle(ApplicationIsClosingEvent message)
    {
      // A forced close bypasses the closing password.
      if (Kernel.Instance.Controller.ForceClosing)
        return;

      // With no closing password configured, the application closes normally.
      if (string.IsNullOrEmpty(this.StudioSettings.PasswordForClosing))
        return;

      // Cancelling the close and opening the closing view hands the password check to that view.
      message.Cancel = true;
      this.EventAggregator.PublishMessage(new NavigateToStudioClosingView(this.StudioSettings.PasswordForClosing));
    }

    public ICommand ResetProfileCommand
    {
      get { return this.GetPropertyValue(() => this.ResetProfileCommand); }
      set { this.SetPropertyValue(() => this.ResetProfileCommand, value); }
    }

    public void CanExecuteResetProfileCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
    {
      // Resetting only makes sense once a profile is selected. The setter then clears the whole
      // session.
      eventArgs.CanExecute = this.CurrentProfile != null;
    }

    public void ExecuteResetProfileCommand(object sender, ExecutedRoutedEventArgs eventArgs)
    {
      this.CurrentProfile = null;
    }

    public ICommand ChangePasswordCommand
    {
      get { return this.GetPropertyValue(() => this.ChangePasswordCommand); }
      set { this.SetPropertyValue(() => this.ChangePasswordCommand, value); }
    }

    public void CanExecuteChangePasswordCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
    {
      // The password can be changed only while connected, which needs a validated Authentication.
      eventArgs.CanExecute = this.Connected;
    }

    /// <summary>
    /// Once the new password is set, the profile is validated again without a password, so the new
    /// one is asked for.
    /// </summary>
    public void ExecuteChangePasswordCommand(object sender, ExecutedRoutedEventArgs eventArgs)
    {
      this.EventAggregator.PublishMessage(new NavigateToChangePassword(this.Authentication, () =>
      {
        this.Authentication.TpHashedPwd = string.Empty;
        this.EvaluatePasswordProtection();
      }));
    }

    /// <summary>
    /// Published after successful validation and by other parts of the program, this reloads the
    /// whole logging context.
    /// </summary>
    public override void Handle(UpdateEntriesEvent message)
    {
      this.UpdateContext();
    }
  }
}
