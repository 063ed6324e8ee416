/*
 * Lets the user pick a project and one of its tasks, and keeps the two selections consistent with
 * the lists they come from. InitializePage takes the common tasks and project list from navigation
 * data, and UpdateProjectList replaces the project list with results of an asynchronous server
 * search as the user types. Each assignment of CurrentProject rebuilds Tasks through UpdateTasks,
 * and each list change reselects the current item by Id. Changes to either selection call the
 * overridable RefreshContent hook, so derived view models can react.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.ProjectService;
using TellaLin.Enums.Projects;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions.Controls;
using TellaLin.Wpf.Extensions.Resources;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Base for selection pages; derived classes override RefreshContent, InitializePage and the
    /// virtual selection properties.
    /// </summary>
    public class ProjectTaskSelectionViewModel : TpViewModelBase
    {
        protected internal ProjectTaskSelectionViewModel(IClientRegistry clientRegistry,
                                                         ITechLogService techLogService,
                                                         IEventAggregator eventAggregator)
            : base(clientRegistry, techLogService, eventAggregator) { }

        public ObservableCollection<ProjectItem> Projects
        {
            get { return GetPropertyValue(() => Projects); }
            set
            {
                // When SetPropertyValue reports no change, the current selection is left as it is.
                if (!SetPropertyValue(() => Projects, value))
                {
                    return;
                }
                // The selection is matched by Id rather than by reference, so an equal project in
                // a freshly built list stays selected: with Id 7 selected, a new list [3, 7] keeps
                // 7, while [3, 5] falls back to 3.
                if (CurrentProject != null && Projects != null)
                {
                    CurrentProject = Projects.FirstOrDefault(project => project.Id == CurrentProject.Id) ??
                                     Projects.FirstOrDefault();
                }
                else
                {
                    // With no previous selection, the first project is chosen, or null for a null
                    // or empty list.
                    CurrentProject = Projects != null ? Projects.FirstOrDefault() : null;
                }
            }
        }
        public TpAuthentication Authentication
        {
            get { return GetPropertyValue(() => Authentication); }
            set { SetPropertyValue(() => Authentication, value); }
        }

        public ObservableCollection<TaskItem> CommonTasks
        {
            get { return GetPropertyValue(() => CommonTasks); }
            set { SetPropertyValue(() => CommonTasks, value); }
        }
        public virtual ProjectItem CurrentProject
        {
            get { return GetPropertyValue(() => CurrentProject); }
            set
            {
                var changed = false;
                // A value not found in Projects is swapped for the list item with the same Id, or
                // appended to Projects if no item has that Id, so the selected item is an element
                // of Projects.
                if (value == null || Projects.Contains(value))
                {
                    changed = SetPropertyValue(() => CurrentProject, value);
                }
                else
                {
                    var existingProject =
                        Projects.FirstOrDefault(p => p.Id == value.Id);
                    if (existingProject != null)
                    {
                        changed = SetPropertyValue(() => CurrentProject, existingProject);
                    }
                    else
                    {
                        Projects.Add(value);
                        changed = SetPropertyValue(() => CurrentProject, value);
                    }
                }
                // Tasks are rebuilt on every assignment, even an unchanged one, while
                // RefreshContent runs only when the selection really changed.
                UpdateTasks();
                if (changed)
                {
                    RefreshContent();
                }
            }
        }
        public bool IsTaskSwitchEnabled
        {
            // Derived only from the current project: true when none is selected or it is not
            // supplementary; Initialize ties its change notification to CurrentProject.
            get { return CurrentProject == null || !CurrentProject.IsSupplementary; }
            set { SetPropertyValue(() => IsTaskSwitchEnabled, value); }
        }
        public virtual ObservableCollection<TaskItem> Tasks
        {
            get { return GetPropertyValue(() => Tasks); }
            set { SetPropertyValue(() => Tasks, value); }
        }
        public virtual TaskItem CurrentTask
        {
            get { return GetPropertyValue(() => CurrentTask); }
            set
            {
                if (SetPropertyValue(() => CurrentTask, value))
                {
                    RefreshContent();
                }
            }
        }
        public Visibility TaskVisibility
        {
            // Collapsed for a null or empty task list; Initialize raises its change notification
            // whenever Tasks changes.
            get { return Tasks == null || Tasks.Count <= 0 ? Visibility.Collapsed : Visibility.Visible; }
        }
        public ICommand RemoveTasksCommand
        {
            get { return GetPropertyValue(() => RemoveTasksCommand); }
            set { SetPropertyValue(() => RemoveTasksCommand, value); }
        }

        /// <summary>
        /// Builds the task list for the current project as the common tasks (unless the project
        /// opts out) followed by the project's own non-deleted tasks, then assigns it on the UI
        /// dispatcher.
        /// </summary>
        protected internal virtual void UpdateTasks()
        {
            var project = CurrentProject;
            if (project == null)
            {
                return;
            }
            var tasks = new ObservableCollection<TaskItem>();
            if (CommonTasks != null && !project.DontInheritCommonTasks)
            {
                tasks = CommonTasks.ToObservableCollection();
            }
            if (project.Tasks != null)
            {
                // For example, common tasks [A, B] and project tasks [C, D] with D deleted give
                // [A, B, C]; with DontInheritCommonTasks set they give [C].
                tasks = tasks.Concat(project.Tasks.Where(task => !task.IsDeleted)).ToObservableCollection();
            }
            // The calling thread blocks until the dispatched delegate has run, so Tasks and
            // CurrentTask are updated by the time UpdateTasks returns; callers such as
            // SelectDefaultProjectModeViewModel.InitializePage read Tasks right after setting
            // CurrentProject.
            var waitHandle = new AutoResetEvent(false);
            Dispatch(() =>
                     {
                         Tasks = tasks;

                         // A selected task is kept by Id, or replaced by the first task; a null
                         // selection stays null.
                         if (CurrentTask != null)
                         {
                             CurrentTask =
                                 Tasks.FirstOrDefault(t => t.Id == CurrentTask.Id) ?? Tasks.FirstOrDefault();
                         }
                         waitHandle.Set();
                     });

            waitHandle.WaitOne();

        }

        public void CanExecuteRemoveTasksCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteRemoveTasksCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Clearing the task goes through the CurrentTask setter, so RefreshContent runs if a
            // task was selected.
            CurrentTask = null;
        }

        public override void Initialize()
        {
            base.Initialize();
            RemoveTasksCommand = RegisterCommand(ExecuteRemoveTasksCommand, CanExecuteRemoveTasksCommand);

            // Registers the derived properties so bindings to TaskVisibility and
            // IsTaskSwitchEnabled refresh when their sources change.
            AddPropertyChangedNotification(() => Tasks, () => TaskVisibility);
            AddPropertyChangedNotification(() => CurrentProject, () => IsTaskSwitchEnabled);
        }
        public override void InitializePage(object extraData)
        {
            // Data of any other type leaves the page unchanged.
            var eventData = extraData as NavigateToProjectTaskSelectionBase;
            if (eventData == null)
            {
                return;
            }
            CommonTasks = eventData.CommonTasks;
            SetOnlyProjects(eventData.Projects);
        }

        public void SetOnlyProjects(ObservableCollection<ProjectItem> newProjects)
        {
            // Stores the list directly, skipping the Projects setter, so no project is selected
            // and Tasks is not rebuilt here.
            SetPropertyValue(() => Projects, newProjects);

        }

        public override System.Collections.Generic.Dictionary<string, string> ValidateViewModel()
        {
            var dict = base.ValidateViewModel();
            if (CurrentProject == null)
            {
                // The error is added under the key "CurrentProject" to whatever the base
                // validation already returned.
                dict.Add("CurrentProject",
                    String.Format(CoreStrings.MandatoryField,
                                  Resources.EditTimeEntryStrings.Project));
            }
            return dict;
        }

        public AutoCompleteTextBox.AutoCompleteFilterDelegate FilterProjects
        {
            // Hands UpdateProjectList to the autocomplete box as its filter callback.
            get { return UpdateProjectList; }
        }

        public void UpdateProjectList(string searchValue, Action resultAction)
        {
            // Searches only active projects matching the typed text, one page of MAX_PAGE_SIZE,
            // with tasks included so UpdateTasks has project tasks to show.
            var searchDto = new ProjectSearchDto
                            {
                                GenericSearch = searchValue,
                                UsePaging = true,
                                PageSize = MAX_PAGE_SIZE,
                                EnrichWithTasks = true,
                                ProjectLifeCycle = ProjectLifeCycle.Active,
                                EnrichWithUserDefinedCustomer = true,
                            };

            IoC.Kernel.Get<ProjectServiceDelegate>().Invoke(s => s.BeginSearchAuthorizedProjects(Authentication, searchDto, asyncResult =>
            {
                var foundProjects = new System.Collections.Generic.List<ProjectDto>();
                TpFault theFault = null;

                // The End call runs inside SecuredWebCall, whose result and the returned fault are
                // passed to EvaluateFault.
                var wcfCallPerformed = SecuredWebCall(s, () =>
                {
                    foundProjects = s.EndSearchAuthorizedProjects(out theFault, asyncResult);
                });

                // On a fault, Projects is left unchanged and resultAction is not called.
                if (EvaluateFault(wcfCallPerformed, theFault, null, Authentication))
                {
                    // Assigning Projects runs its setter, which reselects the current project by
                    // Id in the new results.
                    Projects = foundProjects.Select(c => c.ToProjectItem()).ToObservableCollection();
                    resultAction();
                }
            }, null));
        }

        /// <summary>
        /// Empty by default; called after CurrentProject or CurrentTask changes.
        /// </summary>
        protected virtual void RefreshContent()
        {
        }
    }
}
