/*
 * Navigation message for the project edit view, carrying an edit context. The one-argument
 * constructor leaves ProjectId as Guid.Empty, while the two-argument one also sets a project id.
 */
using System;

namespace TellaLin.Watcher.NavigationEvents
{
    public class NavigateToEditProjectView
    {
        #region Construct
        public NavigateToEditProjectView(Guid editContext)
        {
            Context = editContext;
        }

        public NavigateToEditProjectView(Guid editContext, Guid projectId)
        {
            ProjectId = projectId;
            Context = editContext;
        }
        #endregion

        #region Public Properties
        public Guid ProjectId { get; private set; }
        public Guid Context { get; private set; }
        #endregion
    }
}
