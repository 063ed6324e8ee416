/*
 * Page for choosing how the default project is determined: either the last used project, or a
 * project and task that the user chooses here. InitializePage loads projects and tasks through the
 * base class, sets the mode flags and preselects the stored default project and task. Save
 * publishes a SelectDefaultProjectModeEvent tagged with the requesting page's id, then both Save
 * and Cancel publish a request to navigate back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using PrilaVia.Utils.Logging;
using TellaLin.Enums.Settings;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class SelectDefaultProjectModeViewModel : ProjectTaskSelectionViewModel
    {
        /// <summary>
        /// Taken from the navigation data and returned in the saved event, so the receiver can tell
        /// which page the choice is for.
        /// </summary>
        Guid _uniquePageId;
        public SelectDefaultProjectModeViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        {

        }
        protected internal SelectDefaultProjectModeViewModel(IClientRegistry clientRegistry,
                                                             ITechLogService techLogService,
                                                             IEventAggregator eventAggregator)
            : base(clientRegistry, techLogService, eventAggregator) { }

        public override void Initialize()
        {
            base.Initialize();
            SaveCommand = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand);
            CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand);
        }

        public override void InitializePage(object extraData)
        {
            // Only NavigateToSelectDefaultProject data is handled; the same object then goes to
            // the base, which reads projects and common tasks from it.
            var eventData = extraData as NavigateToSelectDefaultProject;
            if (eventData == null)
            {
                return;
            }
            base.InitializePage(extraData);
            // A mode that is neither of these two leaves both flags false.
            IsLastUsedProject = eventData.DefaultProjectMode == DefaultProjectMode.LastUsedProject;
            IsUserDefinedProject = eventData.DefaultProjectMode == DefaultProjectMode.UserDefinedProject;
            _uniquePageId = eventData.UniquePageId;
            // The project must be set before the task: the CurrentProject setter runs UpdateTasks,
            // which fills Tasks before it is searched; a missing default Id falls back to the
            // first project.
            CurrentProject = eventData.DefaultProjectId.HasValue
                                 ? Projects.FirstOrDefault(project => project.Id == eventData.DefaultProjectId.Value) ??
                                   Projects.FirstOrDefault()
                                 : Projects.FirstOrDefault();
            // The stored default task is looked up by Id in the just-built Tasks, falling back to
            // the first task.
            CurrentTask = eventData.DefaultTaskId.HasValue
                              ? Tasks.FirstOrDefault(task => task.Id == eventData.DefaultTaskId.Value) ?? Tasks.FirstOrDefault()
                              : Tasks.FirstOrDefault();

        }

        public ICommand SaveCommand
        {
            get { return GetPropertyValue(() => SaveCommand); }
            set { SetPropertyValue(() => SaveCommand, value); }
        }

        public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The last-used mode sends only the page id, while the user-defined mode also sends
            // the chosen project and task; if neither flag is set, no selection event is
            // published.
            if (IsLastUsedProject)
            {
                EventAggregator.PublishMessage(new SelectDefaultProjectModeEvent(_uniquePageId));
            }
            if (IsUserDefinedProject)
            {
                EventAggregator.PublishMessage(new SelectDefaultProjectModeEvent(_uniquePageId, CurrentProject, CurrentTask));
            }
            // Navigation back is requested after any selection event has been published.
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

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
            // Leaves without publishing a selection, so the previous setting stays as it was.
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }
        /// <summary>
        /// Set by InitializePage from the mode in the navigation data and read by
        /// ExecuteSaveCommand.
        /// </summary>
        public bool IsLastUsedProject
        {
            get { return GetPropertyValue(() => IsLastUsedProject); }
            set
            {
                SetPropertyValue(() => IsLastUsedProject, value);
            }
        }
        public bool IsUserDefinedProject
        {
            get { return GetPropertyValue(() => IsUserDefinedProject); }
            set
            {
                SetPropertyValue(() => IsUserDefinedProject, value);
            }
        }
    }
}
