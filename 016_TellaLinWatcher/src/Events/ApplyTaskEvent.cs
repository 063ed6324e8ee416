/*
 * Event message that carries a chosen task along with the edit-context Guid. The Guid lets
 * receivers tell which edit context the task belongs to.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Watcher.Events
{
    public class ApplyTaskEvent
    {
        #region Construct

        public ApplyTaskEvent(Guid editContext, TaskDto task)
        {
            Context = editContext;
            Task = task;
        }
        #endregion

        #region Public Properties
        public Guid Context { get; private set; }
        public TaskDto Task { get; private set; }
        #endregion
    }
}
