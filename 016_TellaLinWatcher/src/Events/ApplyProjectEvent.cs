/*
 * Event message that carries a chosen project along with the edit-context Guid. The Guid lets
 * receivers tell which edit context the project is meant for.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Watcher.Events
{
    public class ApplyProjectEvent
    {
        #region Construct

        public ApplyProjectEvent(Guid editContext, ProjectDto project)
        {
            Context = editContext;
            Project = project;
        }
        #endregion

        #region Public Properties
        public Guid Context { get; private set; }
        public ProjectDto Project { get; private set; }
        #endregion
    }
}
