/*
 * Shared base for requests that carry project and common-task lists as observable collections. Its
 * constructor is protected, so only subclasses create it. The collection properties cannot be
 * replaced later, though their contents can change.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PrilaVia.Utils;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToProjectTaskSelectionBase
    {
        protected NavigateToProjectTaskSelectionBase(IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks)
        {
            // Null lists become empty collections, so subclasses can search and add without null
            // checks.
            this.Projects = projects != null ? projects.ToObservableCollection() : new ObservableCollection<ProjectItem>();
            this.CommonTasks = commonTasks != null ? commonTasks.ToObservableCollection() : new ObservableCollection<TaskItem>();
        }

        public ObservableCollection<ProjectItem> Projects { get; private set; }
        public ObservableCollection<TaskItem> CommonTasks { get; private set; }
    }
}
