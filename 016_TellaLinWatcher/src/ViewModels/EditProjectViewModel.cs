/*
 * Each navigation message resets the editor. A new id gets a fresh project with no service call;
 * any other id loads the stored project asynchronously through the project service.
 * Project.TaskList is the master list, and Tasks is a filtered copy of it that is rebuilt after
 * every change. The task editor is opened with taskContext, and its replies come back as
 * ApplyTaskEvent, which Handle matches against that context. OK publishes ApplyProjectEvent under
 * the opener's Context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Projects;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Watcher.ViewModels
{
    /// <summary>
    /// Edits one project, a new one or a stored one loaded by its id, with its own tasks; OK hands
    /// it back to the opener's edit context, which saves it.
    /// </summary>
    public class EditProjectViewModel : TpViewModelBase, IHandleMessage<ApplyTaskEvent>
    {
        /// <summary>
        /// Renewed for every opened project, so ApplyTaskEvent replies meant for an earlier project
        /// are ignored in Handle.
        /// </summary>
        private Guid taskContext;

        public EditProjectViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // New task needs a project, because Handle drops any task while Project is null.
            NewTaskCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditTaskView(taskContext)), (s, e) => e.CanExecute = Project != null);
            EditTaskCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditTaskView(taskContext, SelectedTask)), (s, e) => e.CanExecute = SelectedTask != null);
            RemoveTaskCommand = RegisterCommand(ExecuteRemoveTaskCommand, (s, e) => e.CanExecute = SelectedTask != null);
            AddPropertyChangedNotification(() => Project, NewTaskCommand, OkDialogCommand);
            AddPropertyChangedNotification(() => SelectedTask, EditTaskCommand, RemoveTaskCommand);
        }

        /// <summary>
        /// Coming back from the task editor brings no navigation message, and the project being
        /// edited stays.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            var navigation = extraData as NavigateToEditProjectView;
            if (navigation == null)
            {
                return;
            }
            Context = navigation.Context;
            taskContext = Guid.NewGuid();
            // Cleared first, so nothing from the previous project shows while a load runs, and OK
            // stays disabled until one arrives.
            Project = null;
            Tasks = null;
            // An empty id means a new project: it gets a fresh id, the Active state and today as
            // its start date.
            if (navigation.ProjectId == Guid.Empty)
            {
                SetProject(new ProjectDto { Id = Guid.NewGuid(), ProjectLifeCycle = ProjectLifeCycle.Active, StartDate = TimeHelper.Today });
                return;
            }
            // Captured before the call, so the callback checks the fault against the same
            // authentication that sent the request.
            var authentication = TpWatcherServiceLocator.Authentication;
            IsLoading = true;
            IoC.Kernel.Get<ProjectServiceDelegate>()(service => service.BeginLoadProject(authentication, navigation.ProjectId, async =>
            {
                TpFault fault = null;
                ProjectDto project = null;
                // EndLoadProject fills fault through its out parameter, and EvaluateFault then
                // decides whether the result is used.
                var executed = SecuredWebCall(service, () => project = service.EndLoadProject(out fault, async));
                if (EvaluateFault(executed, fault, null, authentication))
                {
                    // The callback may run off the UI thread, so the bound properties are set
                    // through Dispatch.
                    Dispatch(() => SetProject(project));
                }
                // Reset whether or not the load succeeded; on failure Project stays null.
                IsLoading = false;
            }, null));
        }

        private void SetProject(ProjectDto project)
        {
            // A null task list becomes empty, so Handle can add to it and the filters below can
            // run.
            project.TaskList = project.TaskList ?? new List<TaskDto>();
            Project = project;
            // Deleted tasks stay in TaskList with IsDeleted set, so they go back to the opener
            // with the project, but they are hidden here.
            Tasks = new ObservableCollection<TaskDto>(project.TaskList.Where(task => !task.IsDeleted));
        }

        public Guid Context { get; private set; }

        public ProjectDto Project
        {
            get { return GetPropertyValue(() => Project); }
            set { SetPropertyValue(() => Project, value); }
        }

        public ObservableCollection<TaskDto> Tasks
        {
            get { return GetPropertyValue(() => Tasks); }
            set { SetPropertyValue(() => Tasks, value); }
        }

        public TaskDto SelectedTask
        {
            get { return GetPropertyValue(() => SelectedTask); }
            set { SetPropertyValue(() => SelectedTask, value); }
        }

        public ICommand NewTaskCommand { get; private set; }
        public ICommand EditTaskCommand { get; private set; }
        public ICommand RemoveTaskCommand { get; private set; }

        private void ExecuteRemoveTaskCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Removal only flags the task; rebuilding Tasks from TaskList drops it from view.
            SelectedTask.IsDeleted = true;
            Tasks = new ObservableCollection<TaskDto>(Project.TaskList.Where(task => !task.IsDeleted));
        }

        /// <summary>
        /// A task edited for this project replaces its stored copy, or joins the project.
        /// </summary>
        public void Handle(ApplyTaskEvent message)
        {
            if (message.Context != taskContext || Project == null)
            {
                return;
            }
            // Removing by id first keeps one copy of each task: an edited task replaces its old
            // copy, and a new id is simply added.
            Project.TaskList.RemoveAll(task => task.Id == message.Task.Id);
            Project.TaskList.Add(message.Task);
            Dispatch(() => Tasks = new ObservableCollection<TaskDto>(Project.TaskList.Where(task => !task.IsDeleted)));
        }

        public override void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsValid && Project != null;
        }

        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Sent with the opener's Context, so only the matching edit context takes the project.
            EventAggregator.PublishMessage(new ApplyProjectEvent(Context, Project));
            base.ExecuteOkDialogCommand(sender, eventArgs);
        }
    }
}
