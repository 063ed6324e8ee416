/*
 * Navigation message for the task edit view, carrying an edit context. The one-argument
 * constructor leaves Task null, while the two-argument one also carries a TaskDto.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Watcher.NavigationEvents
{
    public class NavigateToEditTaskView
    {
        #region Construct
        public NavigateToEditTaskView(Guid editContext)
        {
            Context = editContext;
        }

        
        public NavigateToEditTaskView(Guid editContext, TaskDto task)
        {
            Task = task;
            Context = editContext;
        }
        #endregion

        #region Public Properties
        public TaskDto Task { get; private set; }
        public Guid Context { get; private set; }
        #endregion
    }
}
