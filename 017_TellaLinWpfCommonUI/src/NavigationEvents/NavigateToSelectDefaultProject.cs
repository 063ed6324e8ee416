/*
 * Request to pick a default project. It carries the current DefaultProjectMode, optional default
 * project and task ids, a UniquePageId, and the project and task lists from the base class. Every
 * value is set only in the constructor, though the Projects and CommonTasks collections themselves
 * stay modifiable.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectDefaultProject : NavigateToProjectTaskSelectionBase
    {
        /// <summary>
        /// Readonly backing fields exposed through get-only properties. The nullable ids are stored
        /// exactly as passed, null included.
        /// </summary>
        private readonly DefaultProjectMode defaultProjectMode;
        private readonly Guid? defaultProjectId;
        private readonly Guid? defaultTaskId;

        public DefaultProjectMode DefaultProjectMode
        {
            get
            {
                return this.defaultProjectMode;
            }
        }

        public Guid? DefaultProjectId
        {
            get
            {
                return this.defaultProjectId;
            }
        }

        public Guid? DefaultTaskId
        {
            get
            {
                return defaultTaskId;
            }
        }

        public Guid UniquePageId { get; private set; }

        public NavigateToSelectDefaultProject(DefaultProjectMode defaultProjectMode, Guid? defaultProjectId, Guid? defaultTaskId, Guid uniquePageId, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks) : base(projects, commonTasks)
        {
            this.defaultProjectMode = defaultProjectMode;
            this.defaultProjectId = defaultProjectId;
            this.defaultTaskId = defaultTaskId;
            this.UniquePageId = uniquePageId;
        }
    } 
}
