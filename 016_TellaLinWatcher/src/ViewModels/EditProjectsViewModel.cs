/*
 * Shows the projects and active common tasks fetched from the project and common-task services,
 * and saves new, edited or deleted ones. The new and edit commands only publish navigation events
 * carrying this page's Context. The editor pages answer with ApplyProjectEvent or ApplyTaskEvent,
 * and Handle saves those whose Context matches. Deleting marks the record and saves it through the
 * same save methods. A save without fault reloads its list, and a project save also publishes
 * UpdateEntriesEvent. Every service call uses the Authentication set by InitializePage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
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
using TellaLin.Wpf.Common.UI.Events;

namespace TellaLin.Watcher.ViewModels
{
    /// <summary>
    /// Lists the projects and the common tasks of the project service; new or edited ones come back
    /// from their editors through ApplyProjectEvent and ApplyTaskEvent with this page's edit context
    /// and are saved here.
    /// </summary>
    public class EditProjectsViewModel : TpViewModelBase, IHandleMessage<ApplyProjectEvent>, IHandleMessage<ApplyTaskEvent>
    {
        public EditProjectsViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // New commands are always enabled, while edit and delete need a selection. Editing a
            // project hands over only its Id, but editing a task hands over the TaskDto itself,
            // which EditTaskViewModel edits as Task.
            NewProjectCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditProjectView(Context)), (s, e) => e.CanExecute = true);
            EditProjectCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditProjectView(Context, SelectedProject.Id)), (s, e) => e.CanExecute = SelectedProject != null);
            DeleteProjectsCommand = RegisterCommand(ExecuteDeleteProjectsCommand, (s, e) => e.CanExecute = SelectedProject != null);
            NewTaskCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditTaskView(Context)), (s, e) => e.CanExecute = true);
            EditTaskCommand = RegisterCommand((s, e) => EventAggregator.PublishMessage(new NavigateToEditTaskView(Context, SelectedTask)), (s, e) => e.CanExecute = SelectedTask != null);
            DeleteTasksCommand = RegisterCommand(ExecuteDeleteTasksCommand, (s, e) => e.CanExecute = SelectedTask != null);
            // Links each selection property to the two commands whose can-execute checks read it.
            AddPropertyChangedNotification(() => SelectedProject, EditProjectCommand, DeleteProjectsCommand);
            AddPropertyChangedNotification(() => SelectedTask, EditTaskCommand, DeleteTasksCommand);
        }

        /// <summary>
        /// Opened from the stopwatch: a new edit context, so answers of editors opened from an
        /// earlier visit are not taken for this one.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            // Without extra data, the page keeps its previous Context, lists and Authentication.
            if (extraData == null)
            {
                return;
            }
            Context = Guid.NewGuid();
            // Set before the two loads, which pass it to both services.
            Authentication = TpWatcherServiceLocator.Authentication;
            LoadProjects();
            LoadCommonTasks();
        }

        public Guid Context { get; private set; }

        public TpAuthentication Authentication { get; private set; }

        public ObservableCollection<ProjectDto> Projects
        {
            get { return GetPropertyValue(() => Projects); }
            set { SetPropertyValue(() => Projects, value); }
        }

        public ObservableCollection<TaskDto> CommonTasks
        {
            get { return GetPropertyValue(() => CommonTasks); }
            set { SetPropertyValue(() => CommonTasks, value); }
        }

        public ProjectDto SelectedProject
        {
            get { return GetPropertyValue(() => SelectedProject); }
            set { SetPropertyValue(() => SelectedProject, value); }
        }

        public TaskDto SelectedTask
        {
            get { return GetPropertyValue(() => SelectedTask); }
            set { SetPropertyValue(() => SelectedTask, value); }
        }

        /// <summary>
        /// Deleted projects are listed only on demand.
        /// </summary>
        public bool ShowDeletedProjects
        {
            get { return GetPropertyValue(() => ShowDeletedProjects); }
            set
            {
                // LoadProjects runs only when SetPropertyValue returns true. For example,
                // switching from false to true reloads with ProjectLifeCycle.All instead of
                // Planning | Active | Done.
                if (SetPropertyValue(() => ShowDeletedProjects, value))
                {
                    LoadProjects();
                }
            }
        }

        public ICommand NewProjectCommand { get; private set; }
        public ICommand EditProjectCommand { get; private set; }
        public ICommand DeleteProjectsCommand { get; private set; }
        public ICommand NewTaskCommand { get; private set; }
        public ICommand EditTaskCommand { get; private set; }
        public ICommand DeleteTasksCommand { get; private set; }

        private void LoadProjects()
        {
            // EnrichWithTasks asks for each project's task list too. Without ShowDeletedProjects,
            // the flag filter names Planning, Active and Done but not Deleted, so projects marked
            // by the delete command drop out of the reloaded list.
            var search = new ProjectSearchDto
            {
                EnrichWithTasks = true,
                ProjectLifeCycle = ShowDeletedProjects ? ProjectLifeCycle.All : ProjectLifeCycle.Planning | ProjectLifeCycle.Active | ProjectLifeCycle.Done
            };
            // Cleared in the callback whatever EvaluateFault returns.
            IsLoading = true;
            // The begin call takes a callback that runs when the search completes; fault is filled
            // through the end call's out parameter inside SecuredWebCall.
            IoC.Kernel.Get<ProjectServiceDelegate>()(service => service.BeginSearchAuthorizedProjects(Authentication, search, async =>
            {
                TpFault fault = null;
                List<ProjectDto> projects = null;
                var executed = SecuredWebCall(service, () => projects = service.EndSearchAuthorizedProjects(out fault, async));
                if (EvaluateFault(executed, fault, null, Authentication))
                {
                    // Projects is replaced, through Dispatch and with a new collection, only when
                    // EvaluateFault returns true; on a fault the old list stays.
                    Dispatch(() => Projects = new ObservableCollection<ProjectDto>(projects));
                }
                IsLoading = false;
            }, null));
        }

        private void LoadCommonTasks()
        {
            // Same pattern as LoadProjects but without IsLoading; on a fault CommonTasks keeps its
            // old list.
            IoC.Kernel.Get<CommonTaskServiceDelegate>()(service => service.BeginGetActiveCommonTasks(Authentication, async =>
            {
                TpFault fault = null;
                List<TaskDto> tasks = null;
                var executed = SecuredWebCall(service, () => tasks = service.EndGetActiveCommonTasks(out fault, async));
                if (EvaluateFault(executed, fault, null, Authentication))
                {
                    Dispatch(() => CommonTasks = new ObservableCollection<TaskDto>(tasks));
                }
            }, null));
        }

        /// <summary>
        /// A deleted project stays stored, in the life cycle Deleted.
        /// </summary>
        private void ExecuteDeleteProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The selected DTO is changed in place and then passed to the same save used for
            // editor answers.
            SelectedProject.ProjectLifeCycle = ProjectLifeCycle.Deleted;
            SaveProject(SelectedProject);
        }

        /// <summary>
        /// Shared by the delete command and by ApplyProjectEvent. After a save without fault, the
        /// project list is reloaded and UpdateEntriesEvent is published; on a fault, neither
        /// happens.
        /// </summary>
        private void SaveProject(ProjectDto project)
        {
            IoC.Kernel.Get<ProjectServiceDelegate>()(service => service.BeginSaveProject(Authentication, project, async =>
            {
                TpFault fault = null;
                var executed = SecuredWebCall(service, () => service.EndSaveProject(out fault, async));
                if (EvaluateFault(executed, fault, null, Authentication))
                {
                    LoadProjects();
                    EventAggregator.PublishMessage(new UpdateEntriesEvent());
                }
            }, null));
        }

        private void ExecuteDeleteTasksCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Tasks are flagged IsDeleted instead of getting a life cycle, then saved like an
            // edited task.
            SelectedTask.IsDeleted = true;
            SaveCommonTask(SelectedTask);
        }

        private void SaveCommonTask(TaskDto task)
        {
            // The service saves a list, so the single task is wrapped in a one-element list.
            IoC.Kernel.Get<CommonTaskServiceDelegate>()(service => service.BeginSaveCommonTasks(Authentication, new List<TaskDto> { task }, async =>
            {
                TpFault fault = null;
                // Unlike the project calls, EndSaveCommonTasks returns the fault instead of
                // filling an out parameter. A successful save reloads only the common tasks.
                var executed = SecuredWebCall(service, () => fault = service.EndSaveCommonTasks(async));
                if (EvaluateFault(executed, fault, null, Authentication))
                {
                    LoadCommonTasks();
                }
            }, null));
        }

        public void Handle(ApplyProjectEvent message)
        {
            // Only answers whose Context equals this page's current one are saved; anything else
            // is dropped without a message.
            if (message.Context == Context)
            {
                SaveProject(message.Project);
            }
        }

        public void Handle(ApplyTaskEvent message)
        {
            if (message.Context == Context)
            {
                SaveCommonTask(message.Task);
            }
        }
    }
}
