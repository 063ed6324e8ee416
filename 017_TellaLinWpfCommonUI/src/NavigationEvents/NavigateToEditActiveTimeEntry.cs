/*
 * Request to edit an active time entry, with its authentication and selection lists. The
 * constructor makes sure the entry's project, and its task when one is set, appear in those lists.
 * When either is missing, it adds a placeholder built from the entry's ids and names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditActiveTimeEntry : NavigateToProjectTaskSelectionBase
    {
        public NavigateToEditActiveTimeEntry(ActiveTimeEntryDto entry, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, TpAuthentication authentication) : base(projects, commonTasks)
        {
            this.TimeEntry = entry;

            // Searches this event's Projects collection by id. The project found or created here
            // later owns any task that has to be added.
            var project = this.Projects.FirstOrDefault(project1 => project1.Id == entry.ProjectId);
            if (project == null) // se non lo trova, probabilmente è un progetto dismesso che l'utente vuole selezionare per altri teimentri... creo e aggiungo un projectItem dedicato
            {
                // Runs only when the project is missing, and drops just the first DEFAULT_PROJECT
                // item. For example, lists [A, default] with an unknown project X end as [A, X].
                var unknown = this.Projects.FirstOrDefault(p => p.Name == ProjectDefaults.DEFAULT_PROJECT);
                if (unknown != null)
                {
                    this.Projects.Remove(unknown);
                }

                // Starts with an empty Tasks list and IsSupplementary set. IoC.Kernel must already
                // have an IClientRegistry binding when this runs.
                project = new ProjectItem(IoC.Kernel.Get<IClientRegistry>())
                {
                    Id = entry.ProjectId,
                    Name = entry.ProjectName,
                    Tasks = new ObservableCollection<TaskItem>(),
                    IsSupplementary = true
                };

                this.Projects.Add(project);
            }

            if (entry.TaskId != Guid.Empty)
            {
                // Common tasks are checked before project tasks, and only whether any match exists
                // matters. A missing task joins the project's Tasks, not CommonTasks.
                var task = this.CommonTasks.Concat(project.Tasks).FirstOrDefault(task1 => task1.Id == entry.TaskId);
                if (task == null) // non è un task del progetto, probabilmente un common task dismesso che l'utente vuole selezionare per altre entry... 
                {
                    task = new TaskItem(IoC.Kernel.Get<IClientRegistry>())
                    {
                        Id = entry.TaskId,
                        Description = entry.TaskName,
                        IsDeleted = false
                    };

                    project.Tasks.Add(task);
                }
            }

            Authentication = authentication;
        }

        public ActiveTimeEntryDto TimeEntry { get; private set; }
        public TpAuthentication Authentication { get; private set; }
    }
}
